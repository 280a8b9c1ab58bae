/*
 * Gets how far a CharacterController travelled when it hit a collider, as the Single moveLength of
 * a ControllerColliderHit. The switch on the null test sends a present hit to case 1, which writes
 * movelengthOut and fires the default trigger. A null hit goes to case 0, which sets errorMessage
 * and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


/*
<summary>
Return moveLength (Single) property of ControllerColliderHit
</summary>
*/

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("moveLength", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return moveLength (Single) property of ControllerColliderHit")]
	public class ControllerColliderHitmoveLengthGet : LogicBlock
	{
		public Variable ControllerColliderHitIn;
		
		public Variable movelengthOut;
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
			// ControllerColliderHit is a plain class, not a UnityEngine.Object, so the null test
			// below is an ordinary reference check.
			ControllerColliderHit ControllerColliderHit = ControllerColliderHitIn.Value as ControllerColliderHit;
			
			switch (ControllerColliderHit != null ? 1 : 0) 
			{
				default:
					return;
					
				case 1: 
					
					movelengthOut.Value = ControllerColliderHit.moveLength;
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
