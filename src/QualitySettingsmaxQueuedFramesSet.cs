/*
 * Writes the maxQueuedFrames input into QualitySettings when In fires. It then continues through
 * Exit and any custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets maxQueuedFrames (Int32) property of QualitySettings")]
	[VisualLogicBlock("maxQueuedFrames", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingsmaxQueuedFramesSet : LogicBlock
	{
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}
	
		public Variable maxQueuedFrames;
	
		[EntryTrigger()]
		public void In()
		{
			// The input is cast to int and written before the triggers run, so downstream blocks
			// see the new frame limit.
			QualitySettings.maxQueuedFrames = (int)maxQueuedFrames.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
}
