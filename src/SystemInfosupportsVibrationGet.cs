/*
 * Reports SystemInfo.supportsVibration as a Boolean through a get-value handler rather than an
 * entry trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return supportsVibration (Boolean) property of SystemInfo")]
	[VisualLogicBlockAttribute("supportsVibration", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
	public class SystemInfosupportsVibrationGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "supportsVibrationOut_onGetValue")]
		public Variable supportsVibration;

		/// <summary>
		/// The value goes back through args.variableValue; the attribute refers to this method by
		/// name.
		/// </summary>
		public void supportsVibrationOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.SystemInfo.supportsVibration;
		}
	}
}
