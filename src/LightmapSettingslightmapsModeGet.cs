/*
 * Has no entry trigger: the method named in ParameterEvents supplies the lightmapsMode variable's
 * value by reading the static LightmapSettings setting each time it is called.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Return lightmapsMode (LightmapsMode) property of LightmapSettings")]
	[VisualLogicBlockAttribute("lightmapsMode", "UnityEngine/LightmapSettings", ParentName="LightmapSettings Get")]
	public class LightmapSettingslightmapsModeGet : LogicBlock
	{
		/// <summary>
		/// The method is bound by this name string, so renaming the method without updating the
		/// string breaks the link.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="lightmapsModeOut_onGetValue")]
		public Variable lightmapsMode;
		
		public void lightmapsModeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = LightmapSettings.lightmapsMode;
		}
	}
}
