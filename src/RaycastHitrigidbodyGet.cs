/*
 * Outputs the Rigidbody of the RaycastHit in RaycastHitIn, then fires the unnamed trigger and the
 * custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "rigidbody", "UnityEngine/RaycastHit", ParentName="RaycastHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of RaycastHit")]
	public class RaycastHitrigidbodyGet : LogicBlock
	{
		public  Variable RaycastHitIn;
		/// <summary>
		/// Tags this output with the Rigidbody type and the display name rigidbody.
		/// </summary>
		[Parameter(VariableType.Object,typeof(Rigidbody), Name="rigidbody")]
		public  Variable rigidbodyOut;

 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			var raycasthit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			// This is null when the hit collider has no attached Rigidbody, and that null is
			// passed on unchecked.
			rigidbodyOut.Value =  raycasthit.rigidbody;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}
}
