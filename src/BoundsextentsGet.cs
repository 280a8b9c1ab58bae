/*
 * Reads the extents, the half-size on each axis, of an incoming Bounds value into extentsOut, then
 * calls both trigger methods.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return extents (Vector3) property of Bounds")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("extents", "UnityEngine/Bounds", ParentName="Bounds Get")]
	public class BoundsextentsGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable BoundsIn;
		

		public Obvobex.Elrivik.Runtime.Variable extentsOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
				
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			UnityEngine.Bounds boundsIn = (UnityEngine.Bounds)BoundsIn.Value;

			// A box of size (2,4,6) has extents (1,2,3). A zero-size box gives (0,0,0).
			extentsOut.Value = boundsIn.extents;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override System.Boolean GetUseCustomTriggers() { return true; }
	}
}
