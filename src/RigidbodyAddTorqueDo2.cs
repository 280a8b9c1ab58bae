/*
 * Applies a world-axis torque from separate x, y and z floats to a Rigidbody, using Unity's
 * default ForceMode.Force. On success each component is copied to its output and the body to
 * result. A missing body fires Error with a message instead.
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

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
")]

public class RigidbodyAddTorqueDo2 : LogicBlock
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
			// The message is set before Error fires, so anything run from that trigger can read
			// it.
			errorMessage.Value = "Rigidbody Instance is NULL";

			ActivateTrigger("Error");
			
			return;
		}
		
		// For example, xIn 1, yIn 0, zIn 0 turns the body about the world x axis.
		RigidbodyInInternal.AddTorque ((float) xIn.Value, (float) yIn.Value, (float) zIn.Value);
		
		xOut.Value = xIn.Value;
		
		yOut.Value = yIn.Value;
		
		zOut.Value = zIn.Value;
		
		result.Value = RigidbodyInInternal;

		ActivateTrigger();
	}

	
	#endregion
}

}
