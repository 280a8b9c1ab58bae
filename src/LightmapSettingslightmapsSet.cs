/*
 * Replaces the static LightmapSettings.lightmaps array with the value of the lightmaps variable,
 * then fires the unnamed trigger and then the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("lightmaps", "UnityEngine/LightmapSettings", ParentName="LightmapSettings Set")]
	[VisualLogicBlockDescriptionAttribute(@"Sets lightmaps (LightmapData[]) property of LightmapSettings")]
	public class LightmapSettingslightmapsSet : LogicBlock
	{
		public Variable lightmaps;
		
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger()]
		public void In()
		{
			// A null input passes the array cast and is assigned as null, while a value that is
			// not a LightmapData[] throws InvalidCastException before either trigger fires.
			LightmapSettings.lightmaps = (LightmapData[])(lightmaps.Value); 
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() 
		{
			return true;
		}
	}
}
