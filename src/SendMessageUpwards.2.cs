/*
 * Four visual logic blocks, all registered as "SendMessageUpwards" in the Joint category, wrap the
 * overloads of Unity's SendMessageUpwards on a Joint. That call invokes the named method on each
 * MonoBehaviour of the joint's GameObject and then on those of each of its ancestors in the
 * transform hierarchy. JointSendMessageUpwardsDo takes a value and options, Do1 a value, Do2 only
 * the name, and Do3 the name and options. In each block, In casts the joint input, sends the
 * message, copies the inputs to their output twins, places the joint in result and fires the
 * parameterless trigger. If the joint input cannot be cast, In sets errorMessage and fires "Error"
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
 
[VisualLogicBlockDescription(
    @"Joint.SendMessageUpwards()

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
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
[Obsolete]
public class JointSendMessageUpwardsDo : LogicBlock
{
	/// <summary>
	/// The as-cast in In turns an empty input or a value of another component type into null, which
	/// selects the Error branch.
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
	/// Carries a SendMessageOptions value; a receiver is then looked for on the joint's GameObject
	/// and its parents, and RequireReceiver reports when none of them has the method.
	/// </summary>
	[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsIn;

	[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsOut;

	/// <summary>
	/// Set to the joint on success, since SendMessageUpwards itself returns nothing.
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
		// A failed cast returns before the message is sent, so no component receives it and only
		// errorMessage changes.
		Joint enumTypeInstance = JointIn.Value as Joint;
		if(enumTypeInstance == null)
		{
			errorMessage.Value = "Joint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// The value is forwarded as an untyped object; methodName and the options are cast from
		// their variables first.
		enumTypeInstance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		valueOut.Value = valueIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = enumTypeInstance;
		// Fires only after the message has been sent and every echo output has been filled.
		ActivateTrigger();
	}
#endregion

}

[Obsolete]
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
[VisualLogicBlockDescription(
    @"Joint.SendMessageUpwards()

Input parameters:
 - Joint Instance (Joint)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
public class JointSendMessageUpwardsDo1 : LogicBlock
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
		// Without options, Unity's default RequireReceiver applies, so a name handled by none of
		// the GameObject's components or ancestors' components is reported.
		enumTypeInstance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		valueOut.Value = valueIn.Value;
		result.Value = enumTypeInstance;
		ActivateTrigger();
	}
#endregion

}

[Obsolete]
[VisualLogicBlockDescription(
    @"Joint.SendMessageUpwards()

Input parameters:
 - Joint Instance (Joint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
public class JointSendMessageUpwardsDo2 : LogicBlock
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
		// The single-argument overload calls the method with no parameter and the default
		// RequireReceiver options.
		enumTypeInstance.SendMessageUpwards((string)methodNameIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		result.Value = enumTypeInstance;
		ActivateTrigger();
	}
#endregion

}

[Obsolete]
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
[VisualLogicBlockDescription(
    @"Joint.SendMessageUpwards()

Input parameters:
 - Joint Instance (Joint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
public class JointSendMessageUpwardsDo3 : LogicBlock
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
		// DontRequireReceiver passed here lets a name that no component up the hierarchy handles
		// pass without an error; RequireReceiver reports it.
		enumTypeInstance.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = enumTypeInstance;
		// Runs after methodNameOut, optionsOut and result have been assigned for this call.
		ActivateTrigger();
	}
#endregion

}
}
