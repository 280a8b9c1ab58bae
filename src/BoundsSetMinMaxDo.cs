/*
 * Applies SetMinMax to an incoming Bounds value, copies the min and max inputs to their outputs,
 * and stores the changed Bounds in result. It then calls ActivateTrigger and
 * ActivateCustomTriggers.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SetMinMax", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Bounds.SetMinMax()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - min (Vector3)\r\n - max (Vector3)\r\n\r\nOutput parameters:\r\n - min (Vector3)\r\n - max (Vector3)\r\n")]
	public class BoundsSetMinMaxDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable BoundsIn;
		
		public Obvobex.Elrivik.Runtime.Variable minIn;
		
		public Obvobex.Elrivik.Runtime.Variable minOut;
		
		public Obvobex.Elrivik.Runtime.Variable maxIn;
		
		public Obvobex.Elrivik.Runtime.Variable maxOut;
		
		
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
				
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// The unboxing cast throws if BoundsIn holds null or any type other than Bounds. This
			// block registers only Exit, so there is no Error outlet to route that case to.
			UnityEngine.Bounds boundsIn = (UnityEngine.Bounds)BoundsIn.Value;

			// Bounds is a struct, so boundsIn is a copy and only result carries the change. With
			// min (0,0,0) and max (2,4,6), the copy gets center (1,2,3) and extents (1,2,3).
			boundsIn.SetMinMax((UnityEngine.Vector3)minIn.Value, (UnityEngine.Vector3)maxIn.Value);
			minOut.Value = minIn.Value;
			maxOut.Value = maxIn.Value;
			result.Value = boundsIn;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override System.Boolean GetUseCustomTriggers() { return true; }
	}
}
