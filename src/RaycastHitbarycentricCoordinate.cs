/*
 * Reads and writes the barycentricCoordinate of a RaycastHit through two visual logic blocks. Both
 * cast RaycastHitIn straight to RaycastHit with no null check and do the read or write. They then
 * fire the unnamed trigger followed by the custom triggers. The setter works on a copy of the
 * struct and publishes it through RaycastHitOut.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "barycentricCoordinate", "UnityEngine/RaycastHit", ParentName="RaycastHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return barycentricCoordinate (Vector3) property of RaycastHit")]
	public class RaycastHitbarycentricCoordinateGet : LogicBlock
	{
		public  Variable RaycastHitIn;
		public  Variable barycentriccoordinateOut;

 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// RaycastHit is a struct, so a null input throws NullReferenceException and a value of
			// another type throws InvalidCastException; no Error trigger is registered here.
			var raycasthit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			barycentriccoordinateOut.Value =  raycasthit.barycentricCoordinate;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}
	
	[VisualLogicBlockAttribute( "barycentricCoordinate", "UnityEngine/RaycastHit", ParentName="RaycastHit Set")]
	[VisualLogicBlockDescriptionAttribute("Sets barycentricCoordinate (Vector3) property of RaycastHit")]
	public class RaycastHitbarycentricCoordinateSet : LogicBlock
	{
		public Variable RaycastHitIn;
		public  Variable barycentricCoordinateIn;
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
			// The local is a copy, so the new coordinate reaches later blocks only through
			// RaycastHitOut.
			raycasthit.barycentricCoordinate = (UnityEngine.Vector3)barycentricCoordinateIn.Value;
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
