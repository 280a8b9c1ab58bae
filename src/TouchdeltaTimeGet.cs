/*
 * On the entry trigger, unboxes the Touch input, writes its deltaTime float to deltatimeOut, and
 * continues through both kinds of trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return deltaTime (Single) property of Touch")]
	[VisualLogicBlock("deltaTime", "UnityEngine/Touch", ParentName = "Touch Get")]
	public class TouchdeltaTimeGet : LogicBlock
	{
		public Variable TouchIn;
		
		public Variable deltatimeOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The unbox yields a copy of the struct; a null or non-Touch value throws and no
			// trigger fires.
			var obj = (UnityEngine.Touch)TouchIn.Value;
			deltatimeOut.Value = obj.deltaTime;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
