/*
 * Writes the softVegetation input into QualitySettings when In fires. It then continues through
 * Exit and the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets softVegetation (Boolean) property of QualitySettings")]
	[VisualLogicBlock("softVegetation", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingssoftVegetationSet : LogicBlock
	{
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}
	
		public Variable softVegetation;
	
		[EntryTrigger()]
		public void In()
		{
			// The input is cast to bool and assigned before the triggers fire, so blocks reached
			// through Exit see the new flag.
			QualitySettings.softVegetation = (bool)softVegetation.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
}
