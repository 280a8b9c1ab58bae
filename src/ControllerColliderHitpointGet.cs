/*
 * Copies the contact point of a ControllerColliderHit, a Vector3, into pointOut. Initialization
 * registers Exit and Error. In sends control down the parameterless trigger when the input is a
 * ControllerColliderHit and down Error otherwise.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("point", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	[VisualLogicBlockDescription("Return point (Vector3) property of ControllerColliderHit")]
	public class ControllerColliderHitpointGet : LogicBlock
	{
		public Variable ControllerColliderHitIn;
		public Variable pointOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			ControllerColliderHit ControllerColliderHitVar = ControllerColliderHitIn.Value as ControllerColliderHit;
			if(ControllerColliderHitVar != null)
			{
				// Only the success path assigns pointOut; on Error it keeps its previous value.
				pointOut.Value = ControllerColliderHitVar.point;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "ControllerColliderHit is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
