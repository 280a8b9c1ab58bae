/*
 * Applies a Vector3 torque with a ForceMode to a Rigidbody around world axes. In() reports a
 * missing body through errorMessage and the Error trigger. Otherwise it calls AddTorque, echoes
 * torque and mode to their outputs, and sets result to the body before firing the parameterless
 * trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("AddTorque", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
[VisualLogicBlockDescription
(@"Rigidbody.AddTorque()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - torque (Vector3)
 - mode (ForceMode)

Output parameters:
 - torque (Vector3)
 - mode (ForceMode)
")]

public class RigidbodyAddTorqueDo : LogicBlock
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
		Rigidbody RigidbodyInInternal = RigidbodyIn.Value as Rigidbody;
		
		
		if (RigidbodyInInternal == null)
		{
			errorMessage.Value = "Rigidbody Instance is NULL";

			ActivateTrigger("Error");
			
			return;
		}

		// For example, torque (0, 4, 0) spins the body around the world up axis regardless of its
		// rotation.
		RigidbodyInInternal.AddTorque ((Vector3) torqueIn.Value, (ForceMode) modeIn.Value );
		torqueOut.Value = torqueIn.Value;
		modeOut.Value = modeIn.Value;
		
		// Outputs are set only after the call, so on the Error path they keep their earlier
		// values.
		result.Value = RigidbodyInInternal;

		ActivateTrigger();
	}

	
	#endregion
}

}
