/*
 * Outputs the lightmapCoord of the RaycastHit held in RaycastHitIn as a Vector2, then fires the
 * unnamed trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "lightmapCoord", "UnityEngine/RaycastHit", ParentName="RaycastHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return lightmapCoord (Vector2) property of RaycastHit")]
	public class RaycastHitlightmapCoordGet : LogicBlock
	{
		public  Variable RaycastHitIn;
		public  Variable lightmapcoordOut;

 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A null or non-RaycastHit input throws here, before any trigger fires.
			var raycasthit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			lightmapcoordOut.Value =  raycasthit.lightmapCoord;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

        /// <summary>
        /// Opts the block into custom triggers.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}
}
