/*
 * Publishes the Rigidbody attached to whatever a ControllerColliderHit struck, using the Exit and
 * Error triggers that OnInitializeDefaultData registers. When the cast in In succeeds, it writes
 * rigidbodyOut and fires the parameterless trigger. A null or mistyped input instead sets
 * errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("rigidbody", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of ControllerColliderHit")]
	public class ControllerColliderHitrigidbodyGet : LogicBlock
	{
		public Variable ControllerColliderHitIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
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
				// A hit on an object without a Rigidbody still succeeds here and passes null on
				// through the normal trigger.
				rigidbodyOut.Value = ControllerColliderHitVar.rigidbody;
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
