/*
 * Reads the center of an incoming Bounds value into centerOut, then calls ActivateTrigger and
 * ActivateCustomTriggers.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("center", "UnityEngine/Bounds", ParentName="Bounds Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return center (Vector3) property of Bounds")]
	public class BoundscenterGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable BoundsIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Vector3), Name = "center")]
		public Obvobex.Elrivik.Runtime.Variable centerOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
				
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// Unboxing throws when BoundsIn holds null or a value that is not a Bounds.
			UnityEngine.Bounds boundsIn = (UnityEngine.Bounds)BoundsIn.Value;

			// Center is stored directly in the struct. A box spanning (0,0,0) to (2,4,6) yields
			// (1,2,3).
			centerOut.Value = boundsIn.center;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override System.Boolean GetUseCustomTriggers() { return true; }
	}
}
