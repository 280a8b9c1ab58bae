/*
 * Sets QualitySettings.vSyncCount from the block's input when In fires. It then fires Exit and any
 * custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets vSyncCount (Int32) property of QualitySettings")]
	[VisualLogicBlock("vSyncCount", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingsvSyncCountSet : LogicBlock
	{
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}
	
		public Variable vSyncCount;
	
		[EntryTrigger()]
		public void In()
		{
			// The write happens before ActivateTrigger, so blocks following Exit observe the new
			// sync count.
			QualitySettings.vSyncCount = (int)vSyncCount.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
}
