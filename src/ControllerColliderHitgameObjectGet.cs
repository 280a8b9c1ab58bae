/*
 * Extracts the gameObject of a ControllerColliderHit for later blocks. In validates the input with
 * an as cast. On success it writes gameobjectOut and fires the parameterless trigger. Otherwise it
 * writes errorMessage and fires Error, the second of the two triggers registered at
 * initialization.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("gameObject", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of ControllerColliderHit")]
	public class ControllerColliderHitgameObjectGet : LogicBlock
	{
		public Variable ControllerColliderHitIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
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
				// The output is written before the trigger fires so that blocks reached through
				// the trigger read the new value.
				gameobjectOut.Value = ControllerColliderHitVar.gameObject;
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
