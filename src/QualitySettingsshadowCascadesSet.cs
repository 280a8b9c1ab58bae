/*
 * Sets QualitySettings.shadowCascades from the block's input when In fires. It then continues
 * through Exit and the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets shadowCascades (Int32) property of QualitySettings")]
	[VisualLogicBlock("shadowCascades", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingsshadowCascadesSet : LogicBlock
	{
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}
	
		public Variable shadowCascades;
	
		[EntryTrigger()]
		public void In()
		{
			// The assignment precedes ActivateTrigger, so blocks reached through Exit see the new
			// cascade count.
			QualitySettings.shadowCascades = (int)shadowCascades.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
}
