/*
 * Sets QualitySettings.shadowProjection from the block's input when the In trigger fires. It then
 * fires the registered Exit trigger, followed by any custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("shadowProjection", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	[VisualLogicBlockDescription("Sets shadowProjection (ShadowProjection) property of QualitySettings")]
	public class QualitySettingsshadowProjectionSet : LogicBlock
	{
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}
	
		public Variable shadowProjection;
	
		[EntryTrigger()]
		public void In()
		{
			// The input is cast to the ShadowProjection enum before it is assigned. The mode
			// changes before any trigger fires, so downstream blocks see it already in effect.
			QualitySettings.shadowProjection = (UnityEngine.ShadowProjection)shadowProjection.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
}
