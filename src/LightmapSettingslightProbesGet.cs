/*
 * Has no entry trigger: the method named in ParameterEvents fills the lightProbes variable by
 * reading the static LightmapSettings.lightProbes each time it is called.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("lightProbes", "UnityEngine/LightmapSettings", ParentName="LightmapSettings Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return lightProbes (LightProbes) property of LightmapSettings")]
	public class LightmapSettingslightProbesGet : LogicBlock
	{
		/// <summary>
		/// The binding is by name as a string, so this string must match the method below exactly.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="lightProbesOut_onGetValue")]
		public Variable lightProbes;
		
		public void lightProbesOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = LightmapSettings.lightProbes;
		}
	}
}
