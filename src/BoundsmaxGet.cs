/*
 * Reads the max corner of an incoming Bounds value into maxOut, then calls both trigger methods.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("max", "UnityEngine/Bounds", ParentName="Bounds Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return max (Vector3) property of Bounds")]
	public class BoundsmaxGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable BoundsIn;
		

		public Obvobex.Elrivik.Runtime.Variable maxOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
				
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			UnityEngine.Bounds boundsIn = (UnityEngine.Bounds)BoundsIn.Value;

			// max is computed as center + extents. Center (1,2,3) with extents (1,2,3) gives
			// (2,4,6).
			maxOut.Value = boundsIn.max;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override System.Boolean GetUseCustomTriggers() { return true; }
	}
}
