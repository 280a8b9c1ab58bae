/*
 * Writes the anisotropicFiltering input into Unity's QualitySettings when the In trigger fires. It
 * then fires the Exit trigger registered at initialization, followed by any custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("anisotropicFiltering", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	[VisualLogicBlockDescription("Sets anisotropicFiltering (AnisotropicFiltering) property of QualitySettings")]
	public class QualitySettingsanisotropicFilteringSet : LogicBlock
	{
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}
	
		public Variable anisotropicFiltering;
	
		[EntryTrigger()]
		public void In()
		{
			// The input is cast to the AnisotropicFiltering enum before assignment. The setting
			// changes before any trigger fires, so downstream blocks already see the new mode.
			QualitySettings.anisotropicFiltering = (UnityEngine.AnisotropicFiltering)anisotropicFiltering.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
}
