/*
 * Assigns the static LightmapSettings.lightProbes from the lightProbes variable, then fires the
 * unnamed trigger and then the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Sets lightProbes (LightProbes) property of LightmapSettings")]
	[VisualLogicBlockAttribute("lightProbes", "UnityEngine/LightmapSettings", ParentName="LightmapSettings Set")]
	public class LightmapSettingslightProbesSet : LogicBlock
	{
		public Variable lightProbes;
		
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger()]
		public void In()
		{
			// A reference cast lets null through, so a null input is assigned as it is, while a
			// value of another type throws InvalidCastException before any trigger fires.
			LightmapSettings.lightProbes = (LightProbes)(lightProbes.Value); 
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() 
		{
			return true;
		}
	}
}
