/*
 * Reports SystemInfo.supportsRenderTextures as a Boolean through a get-value handler rather than a
 * trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return supportsRenderTextures (Boolean) property of SystemInfo")]
	[VisualLogicBlockAttribute("supportsRenderTextures", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
	public class SystemInfosupportsRenderTexturesGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "supportsRenderTexturesOut_onGetValue")]
		public Variable supportsRenderTextures;

		/// <summary>
		/// The handler returns nothing; the value travels back through args.variableValue.
		/// </summary>
		public void supportsRenderTexturesOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.SystemInfo.supportsRenderTextures;
		}
	}
}
