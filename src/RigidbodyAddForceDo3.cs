/*
 * Applies a force built from three separate float components and a ForceMode to a Rigidbody, in
 * world space. In() checks the Rigidbody input first. A missing body sets errorMessage and fires
 * Error. Otherwise it calls AddForce, copies each input to its matching output, stores the body in
 * result, and fires the parameterless ActivateTrigger().
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("AddForce", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
[VisualLogicBlockDescription
(@"Rigidbody.AddForce()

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

public class RigidbodyAddForceDo3 : LogicBlock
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
		// "Error" must match the name In() activates when the body is missing.
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	#region BLOCK_BODY
	
	[EntryTrigger]
	public void In()
	{
		Rigidbody RigidbodyInInternal = RigidbodyIn.Value as Rigidbody;

		
		// Unity's overloaded == also treats a destroyed Rigidbody as null, so a destroyed body
		// takes this path too.
		if (RigidbodyInInternal == null)
		{
			errorMessage.Value = "Rigidbody Instance is NULL";

			ActivateTrigger("Error");
			
			return;
		}
		
		RigidbodyInInternal.AddForce( (float) xIn.Value, (float) yIn.Value, (float) zIn.Value, (ForceMode) modeIn.Value );
		
		xOut.Value = xIn.Value;
		
		yOut.Value = yIn.Value;
		
		zOut.Value = zIn.Value;
		
		modeOut.Value = modeIn.Value;
		
		// result hands the same body onward so a later block can act on it without its own lookup.
		result.Value = RigidbodyInInternal;

		ActivateTrigger();
	}

	#endregion
}

}
