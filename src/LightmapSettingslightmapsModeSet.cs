/*
 * Assigns the static LightmapSettings.lightmapsMode from the lightmapsMode variable, then fires
 * the unnamed trigger followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("lightmapsMode", "UnityEngine/LightmapSettings", ParentName="LightmapSettings Set")]
	[VisualLogicBlockDescriptionAttribute(@"Sets lightmapsMode (LightmapsMode) property of LightmapSettings")]
	public class LightmapSettingslightmapsModeSet : LogicBlock
	{
		public Variable lightmapsMode;
		
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger()]
		public void In()
		{
			// Enum unboxing throws on a null input or on a value that cannot be unboxed to
			// LightmapsMode, and this block has no Error output to catch it.
			LightmapSettings.lightmapsMode = (LightmapsMode)(lightmapsMode.Value); 
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() 
		{
			return true;
		}
	}
}
