/*
 * Reads the full size of an incoming Bounds value into sizeOut, then calls ActivateTrigger and
 * ActivateCustomTriggers.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return size (Vector3) property of Bounds")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("size", "UnityEngine/Bounds", ParentName="Bounds Get")]
	public class BoundssizeGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable BoundsIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Vector3), Name = "size")]
		public Obvobex.Elrivik.Runtime.Variable sizeOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
				
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			UnityEngine.Bounds boundsIn = (UnityEngine.Bounds)BoundsIn.Value;

			// size is twice the extents, so extents (1,2,3) give (2,4,6).
			sizeOut.Value = boundsIn.size;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override System.Boolean GetUseCustomTriggers() { return true; }
	}
}
