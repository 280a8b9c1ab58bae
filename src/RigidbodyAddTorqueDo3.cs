/*
 * Applies a world-axis torque from separate x, y and z floats plus a ForceMode to a Rigidbody.
 * In() validates the body, calls AddTorque, then copies all four inputs to their outputs and
 * stores the body in result. A missing body sets errorMessage and fires Error instead, writing no
 * outputs.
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
 - x (Single)
 - y (Single)
 - z (Single)
 - mode (ForceMode)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - mode (ForceMode)
")]

public class RigidbodyAddTorqueDo3 : LogicBlock
{
	public Variable RigidbodyIn;
	
	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	
	public Variable xIn;
	public Variable xOut;
	
	public Variable yIn;
	public Variable yOut;
	
	public Variable zIn;
	public Variable zOut;
	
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
			
			// Returning keeps the torque call and the success trigger from running once Error has
			// fired.
			return;
		}
		
		// The components and mode go straight into casts; only the Rigidbody input is validated.
		RigidbodyInInternal.AddTorque( (float) xIn.Value, (float) yIn.Value, (float) zIn.Value, (ForceMode) modeIn.Value );
		
		xOut.Value = xIn.Value;
		
		yOut.Value = yIn.Value;
		
		zOut.Value = zIn.Value;
		
		modeOut.Value = modeIn.Value;
		
		result.Value = RigidbodyInInternal;

		ActivateTrigger();
	}

	#endregion
}

}
