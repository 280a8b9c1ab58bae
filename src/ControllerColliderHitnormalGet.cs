/*
 * Returns the surface normal where a CharacterController touched a collider, taken from a
 * ControllerColliderHit and written to normalOut. A null or wrongly typed input gives 0 in the
 * switch and leads to errorMessage plus the Error trigger. A present hit gives 1, copies the boxed
 * vector and fires the default trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


/*
<summary>
Return normal (Vector3) property of ControllerColliderHit
</summary>
*/

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("normal", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return normal (Vector3) property of ControllerColliderHit")]
	public class ControllerColliderHitnormalGet : LogicBlock
	{
		public Variable ControllerColliderHitIn;
		
		public Variable normalOut;
		[ParameterAttribute (VariableType.Output,
			typeof (string),
			Name="Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData ()
		{
		
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}



		/// <summary>
		/// EntryTrigger names the same attribute as EntryTriggerAttribute, since C# lets the
		/// Attribute suffix be dropped.
		/// </summary>
		[EntryTrigger()]
		public void In ()
		{
			ControllerColliderHit ControllerColliderHit = ControllerColliderHitIn.Value as ControllerColliderHit;
			
			switch (ControllerColliderHit != null ? 1 : 0) 
			{
				default:
					return;
					
				case 1: 
					
					normalOut.Value = ControllerColliderHit.normal;
					ActivateTrigger ();
					return;
					
				case 0: 
					errorMessage.Value = "ControllerColliderHit is NULL";
					ActivateTrigger ("Error");
					return;

			}

		}
	}
}
