/*
 * Replaces the max corner of an incoming Bounds value and publishes the changed copy on BoundsOut,
 * then calls both trigger methods.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("max", "UnityEngine/Bounds", ParentName="Bounds Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets max (Vector3) property of Bounds")]
	public class BoundsmaxSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable BoundsIn;
		
		public Obvobex.Elrivik.Runtime.Variable maxIn;
		

		public Obvobex.Elrivik.Runtime.Variable BoundsOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
				
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			UnityEngine.Bounds boundsIn = (UnityEngine.Bounds)BoundsIn.Value;
						
			// Unity keeps min and recomputes center and extents. A box from (0,0,0) to (2,2,2)
			// with max set to (4,2,2) gets center (2,1,1) and extents (2,1,1).
			boundsIn.max = (UnityEngine.Vector3)maxIn.Value;

			BoundsOut.Value = boundsIn;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override System.Boolean GetUseCustomTriggers() { return true; }
	}
}
