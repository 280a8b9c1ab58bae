/*
 * Assigns the static LightmapSettings.bakedColorSpace from the bakedColorSpace variable, then
 * fires the unnamed trigger followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("bakedColorSpace", "UnityEngine/LightmapSettings", ParentName="LightmapSettings Set")]
	[VisualLogicBlockDescriptionAttribute(@"Sets bakedColorSpace (ColorSpace) property of LightmapSettings")]
	public class LightmapSettingsbakedColorSpaceSet : LogicBlock
	{
		public Variable bakedColorSpace;
		
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger()]
		public void In()
		{
			// Unboxing throws if the value is null or cannot be unboxed to ColorSpace, and with no
			// Error output the exception leaves In before either trigger call.
			LightmapSettings.bakedColorSpace = (ColorSpace)(bakedColorSpace.Value); 
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Returning true marks this block as using custom triggers, which matches the
		/// ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers() 
		{
			return true;
		}
	}
}
