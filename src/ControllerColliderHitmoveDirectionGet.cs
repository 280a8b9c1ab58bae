/*
 * Reads, from a ControllerColliderHit, the direction a CharacterController was moving when it hit
 * a collider, and writes it into movedirectionOut. In maps the as-cast result to 1 when present
 * and 0 when null. Case 1 writes the vector and fires the default trigger; case 0 writes an error
 * message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


/*
<summary>
Return moveDirection (Vector3) property of ControllerColliderHit
</summary>
*/

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("moveDirection", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return moveDirection (Vector3) property of ControllerColliderHit")]
	public class ControllerColliderHitmoveDirectionGet : LogicBlock
	{
		public Variable ControllerColliderHitIn;
		
		public Variable movedirectionOut;
		[ParameterAttribute (VariableType.Output,
			typeof (string),
			Name="Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData ()
		{
		
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}



		[EntryTriggerAttribute()]
		public void In ()
		{
			ControllerColliderHit ControllerColliderHit = ControllerColliderHitIn.Value as ControllerColliderHit;
			
			switch (ControllerColliderHit != null ? 1 : 0) 
			{
				default:
					return;
					
				case 1: 
					
					// Vector3 is a struct, so boxing stores a copy in the output.
					movedirectionOut.Value = ControllerColliderHit.moveDirection;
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
