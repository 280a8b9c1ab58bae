/*
 * Applies a Vector3 force to a Rigidbody in its local space without a mode argument, so Unity's
 * default ForceMode.Force is used. A missing body is reported through errorMessage and the Error
 * trigger. Otherwise the force is echoed to forceOut and the body to result.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("AddRelativeForce", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
[VisualLogicBlockDescription
(@"Rigidbody.AddRelativeForce()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - force (Vector3)

Output parameters:
 - force (Vector3)
")]

public class RigidbodyAddRelativeForceDo1 : LogicBlock
{
	public Variable RigidbodyIn;
	
	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	[Parameter(VariableType.Input, typeof(Vector3), Name="force")]
	public Variable forceIn;
	[Parameter(VariableType.Output, typeof(Vector3), Name="force")]
	public Variable forceOut;

	
	public Variable result;

	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	#region BLOCK_BODY
	
	[EntryTrigger]
	public void In()
	{
		Rigidbody RigidbodyInInternal = RigidbodyIn.Value as Rigidbody;


		// The as cast yields null both when the input is empty and when it holds something other
		// than a Rigidbody, so both cases get the same message.
		if (RigidbodyInInternal == null)
		{
			// The message is set before Error fires, so anything run from that trigger can already
			// read it.
			errorMessage.Value = "Rigidbody Instance is NULL";

			ActivateTrigger("Error");
			
			return;
		}
		
		RigidbodyInInternal.AddRelativeForce ((Vector3) forceIn.Value);
		forceOut.Value = forceIn.Value;

		result.Value = RigidbodyInInternal;
		
		ActivateTrigger();
	}

	#endregion
}

}
