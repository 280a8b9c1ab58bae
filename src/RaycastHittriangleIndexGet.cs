/*
 * Outputs the triangleIndex of the RaycastHit in RaycastHitIn as an Int32, then fires the unnamed
 * trigger and the custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "triangleIndex", "UnityEngine/RaycastHit", ParentName="RaycastHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return triangleIndex (Int32) property of RaycastHit")]
	public class RaycastHittriangleIndexGet : LogicBlock
	{
		public  Variable RaycastHitIn;
		public  Variable triangleindexOut;

 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			var raycasthit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			// Unity gives -1 when the hit collider is not a MeshCollider, and that value is passed
			// on unchanged.
			triangleindexOut.Value =  raycasthit.triangleIndex;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}
}
