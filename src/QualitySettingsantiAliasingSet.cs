/*
 * Sets QualitySettings.antiAliasing from the block's input when In fires. It then continues
 * through Exit and any custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets antiAliasing (Int32) property of QualitySettings")]
	[VisualLogicBlock("antiAliasing", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingsantiAliasingSet : LogicBlock
	{
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}
	
		public Variable antiAliasing;
	
		[EntryTrigger()]
		public void In()
		{
			// The setting is written before ActivateTrigger, so blocks reached through Exit see
			// the updated anti-aliasing value.
			QualitySettings.antiAliasing = (int)antiAliasing.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
}
