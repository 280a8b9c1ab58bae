/*
 * Reads the min corner of an incoming Bounds value into minOut, then calls both trigger methods.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return min (Vector3) property of Bounds")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("min", "UnityEngine/Bounds", ParentName="Bounds Get")]
	public class BoundsminGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable BoundsIn;
		

		public Obvobex.Elrivik.Runtime.Variable minOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
				
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			UnityEngine.Bounds boundsIn = (UnityEngine.Bounds)BoundsIn.Value;

			// min is computed as center - extents. Center (1,2,3) with extents (1,2,3) gives
			// (0,0,0).
			minOut.Value = boundsIn.min;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override System.Boolean GetUseCustomTriggers() { return true; }
	}
}
