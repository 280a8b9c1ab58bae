/*
 * Reports SystemInfo.supportsShadows as a Boolean through a get-value handler, with no triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("supportsShadows", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
	[VisualLogicBlockDescriptionAttribute("Return supportsShadows (Boolean) property of SystemInfo")]
	public class SystemInfosupportsShadowsGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "supportsShadowsOut_onGetValue")]
		public Variable supportsShadows;

		/// <summary>
		/// The attribute names this method by string, so the two must change together.
		/// </summary>
		public void supportsShadowsOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.SystemInfo.supportsShadows;
		}
	}
}
