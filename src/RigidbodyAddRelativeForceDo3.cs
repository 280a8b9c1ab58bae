/*
 * Applies a local-space force from separate x, y and z floats plus a ForceMode to a Rigidbody.
 * In() validates the body, calls AddRelativeForce, then echoes all four inputs to their outputs
 * and stores the body in result. A missing body sets errorMessage and fires Error instead, and no
 * output is written.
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

public class RigidbodyAddRelativeForceDo3 : LogicBlock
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
			
			return;
		}
		
		// The components are cast to float and the mode to ForceMode without checks; only the
		// Rigidbody input is validated.
		RigidbodyInInternal.AddRelativeForce( (float) xIn.Value, (float) yIn.Value, (float) zIn.Value, (ForceMode) modeIn.Value );
		
		xOut.Value = xIn.Value;
		
		yOut.Value = yIn.Value;
		
		zOut.Value = zIn.Value;
		
		modeOut.Value = modeIn.Value;
		
		// Setting result last means it only changes once the force has actually been applied.
		result.Value = RigidbodyInInternal;

		ActivateTrigger();
	}

	#endregion
}

}
