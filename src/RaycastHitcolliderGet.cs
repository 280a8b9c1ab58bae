/*
 * Outputs the Collider of the RaycastHit in RaycastHitIn, then fires the unnamed trigger and the
 * custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "collider", "UnityEngine/RaycastHit", ParentName="RaycastHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of RaycastHit")]
	public class RaycastHitcolliderGet : LogicBlock
	{
		public  Variable RaycastHitIn;
		[Parameter(VariableType.Object,typeof(Collider), Name="collider")]
		public  Variable colliderOut;

 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			var raycasthit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			// A null collider is passed on as it is; nothing here checks it.
			colliderOut.Value =  raycasthit.collider;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

        /// <summary>
        /// Returning true opts this block into custom triggers, which In fires after the unnamed
        /// one.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}
}
