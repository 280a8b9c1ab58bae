/*
 * Gets and sets the distance of a RaycastHit with two visual logic blocks. Each unboxes
 * RaycastHitIn without a null check, then fires the unnamed trigger and the custom triggers. The
 * setter sends its changed copy of the hit out through RaycastHitOut.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "distance", "UnityEngine/RaycastHit", ParentName="RaycastHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return distance (Single) property of RaycastHit")]
	public class RaycastHitdistanceGet : LogicBlock
	{
		public  Variable RaycastHitIn;
		public  Variable distanceOut;

 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			var raycasthit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			distanceOut.Value =  raycasthit.distance;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

        /// <summary>
        /// Returning true turns on the custom triggers fired in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}
	
	[VisualLogicBlockAttribute( "distance", "UnityEngine/RaycastHit", ParentName="RaycastHit Set")]
	[VisualLogicBlockDescriptionAttribute("Sets distance (Single) property of RaycastHit")]
	public class RaycastHitdistanceSet : LogicBlock
	{
		public Variable RaycastHitIn;
		public  Variable distanceIn;
		public  Variable RaycastHitOut;

 		[Parameter(VariableType.Object, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
 
		[EntryTrigger]
		public void In()
		{
			var raycasthit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			// Needs an exact boxed Single: 2.5f works, while a boxed 2.5 double or an int 3 throws
			// InvalidCastException.
			raycasthit.distance = (System.Single)distanceIn.Value;
			// The hit is a struct copy, so without this line the new distance would be lost.
			RaycastHitOut.Value = raycasthit;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}
}
