/*
 * Applies a Vector3 torque to a Rigidbody around its local axes with no mode argument, so Unity's
 * default ForceMode.Force is used. A missing body goes to Error with a message. Otherwise the
 * torque is echoed to torqueOut and the body to result.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("AddRelativeTorque", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
[VisualLogicBlockDescription
(@"Rigidbody.AddRelativeTorque()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - torque (Vector3)

Output parameters:
 - torque (Vector3)
")]

public class RigidbodyAddRelativeTorqueDo1 : LogicBlock
{
	public Variable RigidbodyIn;
	
	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	[Parameter(VariableType.Input, typeof(Vector3), Name="torque")]
	public Variable torqueIn;
	[Parameter(VariableType.Output, typeof(Vector3), Name="torque")]
	public Variable torqueOut;

	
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

		
		if (RigidbodyInInternal == null)
		{
			errorMessage.Value = "Rigidbody Instance is NULL";

			// This string must match a trigger registered in OnInitializeDefaultData.
			ActivateTrigger("Error");
			
			return;
		}
		
		// torqueIn is cast to Vector3 unchecked; only the Rigidbody is validated before this call.
		RigidbodyInInternal.AddRelativeTorque ((Vector3) torqueIn.Value);
		torqueOut.Value = torqueIn.Value;
		
		result.Value = RigidbodyInInternal;

		ActivateTrigger();
	}

	#endregion
}

}
