/*
 * Writes the shadowDistance input into QualitySettings when In fires. It then fires Exit and any
 * custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets shadowDistance (Single) property of QualitySettings")]
	[VisualLogicBlock("shadowDistance", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingsshadowDistanceSet : LogicBlock
	{
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}
	
		public Variable shadowDistance;
	
		[EntryTrigger()]
		public void In()
		{
			// The input is cast to float and written before the triggers run, so later blocks see
			// the new distance.
			QualitySettings.shadowDistance = (float)shadowDistance.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
}
