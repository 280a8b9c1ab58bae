/*
 * Reads and writes the normal vector of a RaycastHit through two visual logic blocks. Each unboxes
 * RaycastHitIn with no null check, does its read or write, and fires the unnamed trigger and then
 * the custom triggers. The setter's change lives on a local copy, which RaycastHitOut carries
 * onward.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "normal", "UnityEngine/RaycastHit", ParentName="RaycastHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return normal (Vector3) property of RaycastHit")]
	public class RaycastHitnormalGet : LogicBlock
	{
		public  Variable RaycastHitIn;
		public  Variable normalOut;

 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			var raycasthit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			normalOut.Value =  raycasthit.normal;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
	}
	
	[VisualLogicBlockAttribute( "normal", "UnityEngine/RaycastHit", ParentName="RaycastHit Set")]
	[VisualLogicBlockDescriptionAttribute("Sets normal (Vector3) property of RaycastHit")]
	public class RaycastHitnormalSet : LogicBlock
	{
		public Variable RaycastHitIn;
		public  Variable normalIn;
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
			// Throws on a null or non-RaycastHit input.
			var raycasthit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			// This block does not normalize the vector, so a Vector3 of (0, 2, 0) is stored as
			// given.
			raycasthit.normal = (UnityEngine.Vector3)normalIn.Value;
			// Without this line the new normal would stay on the local copy only.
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
