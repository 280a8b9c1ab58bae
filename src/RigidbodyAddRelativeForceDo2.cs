/*
 * Applies a force given as separate x, y and z floats to a Rigidbody in its local space, with
 * Unity's default ForceMode.Force. After a successful call each component is copied to its output
 * and the body to result. A missing body fires Error instead.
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

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
")]

public class RigidbodyAddRelativeForceDo2 : LogicBlock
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
			
			// Returning here keeps the force call and the success trigger from running after
			// Error.
			return;
		}
		
		// For example, xIn 0, yIn 5, zIn 0 pushes along the body's own up axis, whatever its
		// current rotation.
		RigidbodyInInternal.AddRelativeForce ((float) xIn.Value, (float) yIn.Value, (float) zIn.Value);
		
		xOut.Value = xIn.Value;
		
		yOut.Value = yIn.Value;
		
		zOut.Value = zIn.Value;
		
		result.Value = RigidbodyInInternal;

		ActivateTrigger();
	}

	#endregion
}

}
