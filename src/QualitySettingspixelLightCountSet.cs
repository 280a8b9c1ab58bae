/*
 * Writes the pixelLightCount input into QualitySettings when the In trigger fires. It then fires
 * Exit and any custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("pixelLightCount", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	[VisualLogicBlockDescription("Sets pixelLightCount (Int32) property of QualitySettings")]
	public class QualitySettingspixelLightCountSet : LogicBlock
	{
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}
	
		public Variable pixelLightCount;
	
		[EntryTrigger()]
		public void In()
		{
			// The value is cast to int and assigned before the triggers fire, so downstream blocks
			// see the updated count.
			QualitySettings.pixelLightCount = (int)pixelLightCount.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
}
