/*
 * Takes a Bounds value, replaces its center with centerIn, and publishes the moved box on
 * BoundsOut before calling ActivateTrigger and ActivateCustomTriggers.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("center", "UnityEngine/Bounds", ParentName="Bounds Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets center (Vector3) property of Bounds")]
	public class BoundscenterSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable BoundsIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Vector3), Name = "center")]
		public Obvobex.Elrivik.Runtime.Variable centerIn;
		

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
						
			// Setting center moves the box without resizing it. With center (0,0,0) and extents
			// (1,1,1), moving to (5,0,0) gives min (4,-1,-1) and max (6,1,1).
			boundsIn.center = (UnityEngine.Vector3)centerIn.Value;

			// boundsIn is an unboxed copy, so BoundsIn still holds the old box. Only BoundsOut
			// carries the moved one.
			BoundsOut.Value = boundsIn;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override System.Boolean GetUseCustomTriggers() { return true; }
	}
}
