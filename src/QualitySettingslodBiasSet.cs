/*
 * Writes the lodBias input into QualitySettings when the In trigger fires. It then fires Exit and
 * the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets lodBias (Single) property of QualitySettings")]
	[VisualLogicBlock("lodBias", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	public class QualitySettingslodBiasSet : LogicBlock
	{
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}
	
		public Variable lodBias;
	
		[EntryTrigger()]
		public void In()
		{
			// The input is cast to float before it is assigned. Because the write comes before the
			// triggers fire, later blocks already work with the new bias.
			QualitySettings.lodBias = (float)lodBias.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
}
