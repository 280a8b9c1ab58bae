/*
 * Applies a Vector3 force with a ForceMode to a Rigidbody in the body's own local space. In()
 * rejects a missing body with a message and the Error trigger. Otherwise it calls
 * AddRelativeForce, echoes force and mode to their outputs, and sets result to the body before
 * firing the parameterless trigger.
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
 - mode (ForceMode)

Output parameters:
 - force (Vector3)
 - mode (ForceMode)
")]

public class RigidbodyAddRelativeForceDo : LogicBlock
{
	public Variable RigidbodyIn;
	
	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	[Parameter(VariableType.Input, typeof(Vector3), Name="force")]
	public Variable forceIn;
	[Parameter(VariableType.Output, typeof(Vector3), Name="force")]
	public Variable forceOut;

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
		
		// Only the Rigidbody input is checked. Force and mode go straight into casts, so they must
		// already hold a Vector3 and a ForceMode.
		RigidbodyInInternal.AddRelativeForce ((Vector3) forceIn.Value, (ForceMode) modeIn.Value );
		forceOut.Value = forceIn.Value;
		modeOut.Value = modeIn.Value;
		
		// Outputs are written only after the call, so on the Error path they keep whatever they
		// held before.
		result.Value = RigidbodyInInternal;

		ActivateTrigger();
	}

	
	#endregion
}

}
