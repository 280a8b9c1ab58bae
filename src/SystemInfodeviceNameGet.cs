/*
 * Supplies SystemInfo.deviceName through a get-value handler; the block has no triggers or inputs.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("deviceName", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
	[VisualLogicBlockDescriptionAttribute("Return deviceName (String) property of SystemInfo")]
	public class SystemInfodeviceNameGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "deviceNameOut_onGetValue")]
		public Variable deviceName;

		/// <summary>
		/// The attribute refers to this method by its string name, so the two must be renamed
		/// together.
		/// </summary>
		public void deviceNameOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.SystemInfo.deviceName;
		}
	}
}
