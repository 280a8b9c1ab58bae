/*
 * Outputs textureCoord2, the second UV set of the RaycastHit in RaycastHitIn, as a Vector2, then
 * fires the unnamed trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "textureCoord2", "UnityEngine/RaycastHit", ParentName="RaycastHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return textureCoord2 (Vector2) property of RaycastHit")]
	public class RaycastHittextureCoord2Get : LogicBlock
	{
		public  Variable RaycastHitIn;
		public  Variable texturecoord2Out;

 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unboxing throws on a null or non-RaycastHit input before any trigger fires.
			var raycasthit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			texturecoord2Out.Value =  raycasthit.textureCoord2;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}
}
