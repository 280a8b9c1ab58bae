/*
 * Applies a Vector3 torque with a ForceMode to a Rigidbody around the body's local axes. In()
 * sends a missing body to the Error trigger with a message. Otherwise it calls AddRelativeTorque,
 * echoes torque and mode to their outputs, and sets result to the body before firing the
 * parameterless trigger.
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
 - mode (ForceMode)

Output parameters:
 - torque (Vector3)
 - mode (ForceMode)
")]

public class RigidbodyAddRelativeTorqueDo : LogicBlock
{
	public Variable RigidbodyIn;
	
	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	[Parameter(VariableType.Input, typeof(Vector3), Name="torque")]
	public Variable torqueIn;
	[Parameter(VariableType.Output, typeof(Vector3), Name="torque")]
	public Variable torqueOut;

	public Variable modeIn;
	public Variable modeOut;
	
	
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
		// The as cast gives null for an empty input or one holding another type, and both end in
		// the Error branch below.
		Rigidbody RigidbodyInInternal = RigidbodyIn.Value as Rigidbody;

		
		if (RigidbodyInInternal == null)
		{
			errorMessage.Value = "Rigidbody Instance is NULL";

			ActivateTrigger("Error");
			
			return;
		}
		
		// For example, torque (0, 0, 3) spins the body around its own forward axis, not the
		// world's.
		RigidbodyInInternal.AddRelativeTorque ((Vector3) torqueIn.Value, (ForceMode) modeIn.Value );
		torqueOut.Value = torqueIn.Value;
		modeOut.Value = modeIn.Value;
		
		result.Value = RigidbodyInInternal;

		ActivateTrigger();
	}

	
	#endregion
}

}
