/*
 * Replaces the extents of an incoming Bounds value and publishes the resized copy on BoundsOut,
 * then calls both trigger methods.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets extents (Vector3) property of Bounds")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("extents", "UnityEngine/Bounds", ParentName="Bounds Set")]
	public class BoundsextentsSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable BoundsIn;
		
		public Obvobex.Elrivik.Runtime.Variable extentsIn;
		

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
						
			// The center stays put and the box grows or shrinks around it. With center (1,1,1),
			// extents (2,0,0) make the box span (-1,1,1) to (3,1,1). The change lives only in this
			// copy until BoundsOut receives it.
			boundsIn.extents = (UnityEngine.Vector3)extentsIn.Value;

			BoundsOut.Value = boundsIn;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override System.Boolean GetUseCustomTriggers() { return true; }
	}
}
