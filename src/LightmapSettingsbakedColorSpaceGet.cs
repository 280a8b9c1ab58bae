/*
 * Has no entry trigger: the method named in ParameterEvents supplies the bakedColorSpace
 * variable's value by reading the static LightmapSettings setting each time it is called.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("bakedColorSpace", "UnityEngine/LightmapSettings", ParentName="LightmapSettings Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return bakedColorSpace (ColorSpace) property of LightmapSettings")]
	public class LightmapSettingsbakedColorSpaceGet : LogicBlock
	{
		/// <summary>
		/// The delegate is bound by its name as a string, so renaming the method without updating
		/// this string breaks the link.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="bakedColorSpaceOut_onGetValue")]
		public Variable bakedColorSpace;
		
		public void bakedColorSpaceOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = LightmapSettings.bakedColorSpace;
		}
	}
}
