/*
 * A visual logic block that wraps Unity's BroadcastMessage for a Joint. On its entry trigger it
 * reads the joint and the call arguments from its input variables. It then calls the method named
 * methodName on every MonoBehaviour of the joint's GameObject and its children, copies the inputs
 * to the matching outputs and fires the parameterless trigger. A missing joint takes the Error
 * path instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
 
[VisualLogicBlockDescription(
    @"Joint.BroadcastMessage()

Input parameters:
 - Joint Instance (Joint)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
[VisualLogicBlock("BroadcastMessage", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
[Obsolete]
public class JointBroadcastMessageDo : LogicBlock
{
	public Variable JointIn;

#region Input/Output Parameters 
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
	public Variable methodNameIn;

	[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
	public Variable methodNameOut;

	[Parameter(VariableType.Input, typeof(object), Name = "parameter")]
	public Variable parameterIn;

	[Parameter(VariableType.Output, typeof(object), Name = "parameter")]
	public Variable parameterOut;

	[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsIn;

	[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsOut;

	public Variable result;
#endregion 

#region Public Methods
	/// <summary>
	/// Both outgoing triggers are registered by name here, and In fires "Error" by that name when
	/// the joint input cannot be used.
	/// </summary>
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");     
	}
	[EntryTrigger]
	public void In()
	{
		// The as-cast gives null for an empty input and also for a value that is not a Joint, so
		// either case takes the Error branch. The echoed outputs and result then keep whatever
		// they held before.
		Joint enumTypeInstance = JointIn.Value as Joint;
		if(enumTypeInstance == null)
		{
			errorMessage.Value = "Joint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		enumTypeInstance.BroadcastMessage((string)methodNameIn.Value, (object)parameterIn.Value, (SendMessageOptions)optionsIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		parameterOut.Value = parameterIn.Value;
		optionsOut.Value = optionsIn.Value;
		// BroadcastMessage returns nothing, so result receives the joint instance itself.
		result.Value = enumTypeInstance;
		ActivateTrigger();
	}
#endregion

}
}
