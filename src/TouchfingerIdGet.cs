/*
 * On the entry trigger, takes the fingerId integer from the Touch input and outputs it before
 * firing the default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("fingerId", "UnityEngine/Touch", ParentName = "Touch Get")]
	[VisualLogicBlockDescription(@"Return fingerId (Int32) property of Touch")]
	public class TouchfingerIdGet : LogicBlock
	{
		public Variable TouchIn;
		
		public Variable fingeridOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var obj = (UnityEngine.Touch)TouchIn.Value;
			// Written before the triggers, so downstream blocks read this touch's id.
			fingeridOut.Value = obj.fingerId;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
