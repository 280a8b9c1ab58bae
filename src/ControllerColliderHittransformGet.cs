/*
 * Reads the Transform of the object a ControllerColliderHit reports and passes it on. In follows
 * the same two-way branch as the other getters. A valid input sets transformOut and fires the
 * parameterless trigger; anything else sets the error message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("transform", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of ControllerColliderHit")]
	public class ControllerColliderHittransformGet : LogicBlock
	{
		public Variable ControllerColliderHitIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(Transform), Name = "transform")]
		public Variable transformOut;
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
				transformOut.Value = ControllerColliderHitVar.transform;
				ActivateTrigger();
			}
			else
			{
				// The message says NULL even when the input held a value of another type, since
				// the as cast fails in both cases.
				errorMessage.Value = "ControllerColliderHit is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
