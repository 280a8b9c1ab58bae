/*
 * Outputs the textureCoord of the RaycastHit in RaycastHitIn as a Vector2, then fires the unnamed
 * trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "textureCoord", "UnityEngine/RaycastHit", ParentName="RaycastHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return textureCoord (Vector2) property of RaycastHit")]
	public class RaycastHittextureCoordGet : LogicBlock
	{
		public  Variable RaycastHitIn;
		public  Variable texturecoordOut;

 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			var raycasthit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			// For a hit on something other than a MeshCollider, Unity reports a zero vector here,
			// and it is passed on like any other value.
			texturecoordOut.Value =  raycasthit.textureCoord;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}
}
