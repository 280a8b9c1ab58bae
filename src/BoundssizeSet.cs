/*
 * Replaces the size of an incoming Bounds value and publishes the resized copy on BoundsOut, then
 * calls both trigger methods.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("size", "UnityEngine/Bounds", ParentName="Bounds Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets size (Vector3) property of Bounds")]
	public class BoundssizeSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable BoundsIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Vector3), Name = "size")]
		public Obvobex.Elrivik.Runtime.Variable sizeIn;
		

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
						
			// The center is kept and extents become half the new size. Center (0,0,0) with size
			// (4,2,0) gives extents (2,1,0), min (-2,-1,0) and max (2,1,0).
			boundsIn.size = (UnityEngine.Vector3)sizeIn.Value;

			// Only this output carries the resize, because boundsIn is a copy of the boxed input.
			BoundsOut.Value = boundsIn;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override System.Boolean GetUseCustomTriggers() { return true; }
	}
}
