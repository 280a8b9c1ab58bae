/*
 * On the entry trigger, reads tapCount from the Touch input, outputs it as an integer, and fires
 * the default trigger, then the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("tapCount", "UnityEngine/Touch", ParentName = "Touch Get")]
	[VisualLogicBlockDescription(@"Return tapCount (Int32) property of Touch")]
	public class TouchtapCountGet : LogicBlock
	{
		public Variable TouchIn;
		
		public Variable tapcountOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var obj = (UnityEngine.Touch)TouchIn.Value;
			tapcountOut.Value = obj.tapCount;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Always returns true, matching the ActivateCustomTriggers call at the end of In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
