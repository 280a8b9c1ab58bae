/*
 * Replaces the min corner of an incoming Bounds value and publishes the changed copy on BoundsOut,
 * then calls both trigger methods.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets min (Vector3) property of Bounds")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("min", "UnityEngine/Bounds", ParentName="Bounds Set")]
	public class BoundsminSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable BoundsIn;
		
		public Obvobex.Elrivik.Runtime.Variable minIn;
		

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
						
			// Unity keeps max and recomputes center and extents. A box from (0,0,0) to (2,2,2)
			// with min set to (-2,0,0) gets center (0,1,1) and extents (2,1,1).
			boundsIn.min = (UnityEngine.Vector3)minIn.Value;

			BoundsOut.Value = boundsIn;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override System.Boolean GetUseCustomTriggers() { return true; }
	}
}
