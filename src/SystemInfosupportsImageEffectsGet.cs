/*
 * Reports SystemInfo.supportsImageEffects as a Boolean through a get-value handler rather than an
 * entry trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("supportsImageEffects", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
	[VisualLogicBlockDescriptionAttribute("Return supportsImageEffects (Boolean) property of SystemInfo")]
	public class SystemInfosupportsImageEffectsGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "supportsImageEffectsOut_onGetValue")]
		public Variable supportsImageEffects;

		/// <summary>
		/// The bool is read fresh from SystemInfo each time this handler runs and placed into
		/// args.variableValue.
		/// </summary>
		public void supportsImageEffectsOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.SystemInfo.supportsImageEffects;
		}
	}
}
