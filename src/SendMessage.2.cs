/*
 * Four visual logic blocks, all registered under the name "SendMessage" in the Joint category,
 * wrap the overloads of Unity's SendMessage on a Joint. SendMessage calls the named method on each
 * MonoBehaviour attached to the joint's GameObject. The blocks differ only in which optional
 * arguments they take: JointSendMessageDo passes a value and options, Do1 only a value, Do2
 * neither, and Do3 only options. Each runs the same path: cast the joint input, branch to Error if
 * that fails, make the call, echo the inputs to their outputs, store the joint in result, then
 * fire the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
 
[VisualLogicBlockDescription(
    @"Joint.SendMessage()

Input parameters:
 - Joint Instance (Joint)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
[VisualLogicBlock("SendMessage", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
[Obsolete]
public class JointSendMessageDo : LogicBlock
{
	/// <summary>
	/// Read in In with an as-cast; a null or non-Joint value here routes to the Error trigger
	/// rather than to the call.
	/// </summary>
	public Variable JointIn;

#region Input/Output Parameters 
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
	public Variable methodNameIn;

	[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
	public Variable methodNameOut;

	[Parameter(VariableType.Input, typeof(object), Name = "value")]
	public Variable valueIn;

	[Parameter(VariableType.Output, typeof(object), Name = "value")]
	public Variable valueOut;

	/// <summary>
	/// RequireReceiver makes Unity log an error when no component on the GameObject has a method
	/// named methodName, while DontRequireReceiver lets the call pass silently.
	/// </summary>
	[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsIn;

	[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsOut;

	/// <summary>
	/// Receives the joint after a successful call, since SendMessage has no return value to store.
	/// </summary>
	public Variable result;
#endregion 

#region Public Methods
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");     
	}
	[EntryTrigger]
	public void In()
	{
		// On this branch, methodNameOut, valueOut, optionsOut and result are left untouched, so
		// they keep values from any earlier run.
		Joint enumTypeInstance = JointIn.Value as Joint;
		if(enumTypeInstance == null)
		{
			errorMessage.Value = "Joint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// valueIn goes through as a plain object with no cast, while the name and the options are
		// cast out of their untyped variables.
		enumTypeInstance.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		valueOut.Value = valueIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = enumTypeInstance;
		// All outputs are written before this trigger fires, so they already hold this run's
		// values when it does.
		ActivateTrigger();
	}
#endregion

}

[Obsolete]
[VisualLogicBlock("SendMessage", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
[VisualLogicBlockDescription(
    @"Joint.SendMessage()

Input parameters:
 - Joint Instance (Joint)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
public class JointSendMessageDo1 : LogicBlock
{
	public Variable JointIn;

#region Input/Output Parameters 
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
	public Variable methodNameIn;

	[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
	public Variable methodNameOut;

	[Parameter(VariableType.Input, typeof(object), Name = "value")]
	public Variable valueIn;

	[Parameter(VariableType.Output, typeof(object), Name = "value")]
	public Variable valueOut;

	public Variable result;
#endregion 

#region Public Methods
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");     
	}
	[EntryTrigger]
	public void In()
	{
		Joint enumTypeInstance = JointIn.Value as Joint;
		if(enumTypeInstance == null)
		{
			errorMessage.Value = "Joint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// Unity's two-argument overload applies its default options, RequireReceiver, so an
		// unhandled name is reported.
		enumTypeInstance.SendMessage((string)methodNameIn.Value, valueIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		valueOut.Value = valueIn.Value;
		result.Value = enumTypeInstance;
		ActivateTrigger();
	}
#endregion

}

[Obsolete]
[VisualLogicBlockDescription(
    @"Joint.SendMessage()

Input parameters:
 - Joint Instance (Joint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[VisualLogicBlock("SendMessage", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
public class JointSendMessageDo2 : LogicBlock
{
	public Variable JointIn;

#region Input/Output Parameters 
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
	public Variable methodNameIn;

	[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
	public Variable methodNameOut;

	public Variable result;
#endregion 

#region Public Methods
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");     
	}
	[EntryTrigger]
	public void In()
	{
		Joint enumTypeInstance = JointIn.Value as Joint;
		if(enumTypeInstance == null)
		{
			errorMessage.Value = "Joint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// With only a name, the target method is called without an argument, under the default
		// RequireReceiver options.
		enumTypeInstance.SendMessage((string)methodNameIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		result.Value = enumTypeInstance;
		ActivateTrigger();
	}
#endregion

}

[Obsolete]
[VisualLogicBlock("SendMessage", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
[VisualLogicBlockDescription(
    @"Joint.SendMessage()

Input parameters:
 - Joint Instance (Joint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
public class JointSendMessageDo3 : LogicBlock
{
	public Variable JointIn;

#region Input/Output Parameters 
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
	public Variable methodNameIn;

	[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
	public Variable methodNameOut;

	[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsIn;

	[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsOut;

	public Variable result;
#endregion 

#region Public Methods
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");     
	}
	[EntryTrigger]
	public void In()
	{
		Joint enumTypeInstance = JointIn.Value as Joint;
		if(enumTypeInstance == null)
		{
			errorMessage.Value = "Joint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// Options without a value: the named method gets no argument, and passing
		// DontRequireReceiver here lets the call go unanswered without an error.
		enumTypeInstance.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = enumTypeInstance;
		ActivateTrigger();
	}
#endregion

}
}
