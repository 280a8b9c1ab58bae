/*
 * Sets QualitySettings.maximumLODLevel from the block's input when In fires. It then fires Exit
 * and the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets maximumLODLevel (Int32) property of QualitySettings")]
	[VisualLogicBlock("maximumLODLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingsmaximumLODLevelSet : LogicBlock
	{
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}
	
		public Variable maximumLODLevel;
	
		[EntryTrigger()]
		public void In()
		{
			// The write happens before ActivateTrigger, so blocks reached through Exit already see
			// the new maximum LOD level.
			QualitySettings.maximumLODLevel = (int)maximumLODLevel.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
}
