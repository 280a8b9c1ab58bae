/*
 * Outputs the Transform of the RaycastHit in RaycastHitIn, then fires the unnamed trigger and the
 * custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "transform", "UnityEngine/RaycastHit", ParentName="RaycastHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of RaycastHit")]
	public class RaycastHittransformGet : LogicBlock
	{
		public  Variable RaycastHitIn;
		/// <summary>
		/// Gives this output the Transform type and the display name transform.
		/// </summary>
		[Parameter(VariableType.Object,typeof(Transform), Name="transform")]
		public  Variable transformOut;

 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A null or non-RaycastHit input throws here, and no Error trigger is registered.
			var raycasthit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			transformOut.Value =  raycasthit.transform;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}
}
