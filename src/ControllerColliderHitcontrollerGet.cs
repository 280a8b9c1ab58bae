/*
 * Exposes the CharacterController stored in a ControllerColliderHit as an output of a logic block.
 * After Exit and Error are registered, each In call checks the input. It either sets controllerOut
 * and fires the parameterless trigger, or sets a message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("controller", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	[VisualLogicBlockDescription("Return controller (CharacterController) property of ControllerColliderHit")]
	public class ControllerColliderHitcontrollerGet : LogicBlock
	{
		public Variable ControllerColliderHitIn;
		public Variable controllerOut;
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
				controllerOut.Value = ControllerColliderHitVar.controller;
				ActivateTrigger();
			}
			else
			{
				// Reached when the input is null or is not a ControllerColliderHit; controllerOut
				// keeps whatever value it held before.
				errorMessage.Value = "ControllerColliderHit is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
