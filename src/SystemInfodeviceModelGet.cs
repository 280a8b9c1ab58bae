/*
 * Supplies SystemInfo.deviceModel through a get-value handler instead of an entry trigger; the
 * block registers no triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("deviceModel", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
	[VisualLogicBlockDescriptionAttribute("Return deviceModel (String) property of SystemInfo")]
	public class SystemInfodeviceModelGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "deviceModelOut_onGetValue")]
		public Variable deviceModel;

		/// <summary>
		/// Named by the attribute's string; it hands the value back by filling args.variableValue.
		/// </summary>
		public void deviceModelOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.SystemInfo.deviceModel;
		}
	}
}
