/*
 * Supplies SystemInfo.supportedRenderTargetCount, an Int32, through a get-value handler rather
 * than an entry trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return supportedRenderTargetCount (Int32) property of SystemInfo")]
	[VisualLogicBlockAttribute("supportedRenderTargetCount", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
	public class SystemInfosupportedRenderTargetCountGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "supportedRenderTargetCountOut_onGetValue")]
		public Variable supportedRenderTargetCount;

		/// <summary>
		/// The int is stored in args.variableValue; the attribute above names this method by its
		/// string.
		/// </summary>
		public void supportedRenderTargetCountOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.SystemInfo.supportedRenderTargetCount;
		}
	}
}
