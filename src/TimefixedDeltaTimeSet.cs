/*
 * Writes an input float into Time.fixedDeltaTime when the entry trigger fires, then fires the
 * output triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("fixedDeltaTime", "UnityEngine/Time", ParentName = "Time Set")]
	[VisualLogicBlockDescription(@"Sets fixedDeltaTime (Single) property of Time")]
	public class TimefixedDeltaTimeSet : LogicBlock
	{
		public Variable fixedDeltaTime;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing needs a boxed Single; a boxed double or int throws InvalidCastException and
			// no trigger fires.
			UnityEngine.Time.fixedDeltaTime = (System.Single)fixedDeltaTime.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
