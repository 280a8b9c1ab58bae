/*
 * Sets QualitySettings.masterTextureLimit from the block's integer input when In fires. It then
 * fires the Exit trigger registered during initialization, and any custom triggers after that.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("masterTextureLimit", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	[VisualLogicBlockDescription("Sets masterTextureLimit (Int32) property of QualitySettings")]
	public class QualitySettingsmasterTextureLimitSet : LogicBlock
	{
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}
	
		public Variable masterTextureLimit;
	
		[EntryTrigger()]
		public void In()
		{
			// The assignment comes before ActivateTrigger, so blocks reached through Exit observe
			// the new texture limit.
			QualitySettings.masterTextureLimit = (int)masterTextureLimit.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
}
