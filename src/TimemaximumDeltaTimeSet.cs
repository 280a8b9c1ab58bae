/*
 * Writes an input float into Time.maximumDeltaTime on the entry trigger, then continues the flow
 * through the default and custom output triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("maximumDeltaTime", "UnityEngine/Time", ParentName = "Time Set")]
	[VisualLogicBlockDescription(@"Sets maximumDeltaTime (Single) property of Time")]
	public class TimemaximumDeltaTimeSet : LogicBlock
	{
		public Variable maximumDeltaTime;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Needs a boxed Single; another boxed numeric type throws here, before any trigger
			// fires.
			UnityEngine.Time.maximumDeltaTime = (System.Single)maximumDeltaTime.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
