/*
 * Reads the collider of a ControllerColliderHit and hands it to the rest of the logic graph. Exit
 * and Error triggers are registered at initialization. In then either publishes the collider and
 * fires the parameterless trigger, or sets an error message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("collider", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of ControllerColliderHit")]
	public class ControllerColliderHitcolliderGet : LogicBlock
	{
		public Variable ControllerColliderHitIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(Collider), Name = "collider")]
		public Variable colliderOut;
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
			// The as cast gives null both for a missing input and for a value of any other type,
			// so both cases take the Error branch.
			ControllerColliderHit ControllerColliderHitVar = ControllerColliderHitIn.Value as ControllerColliderHit;
			if(ControllerColliderHitVar != null)
			{
				colliderOut.Value = ControllerColliderHitVar.collider;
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
