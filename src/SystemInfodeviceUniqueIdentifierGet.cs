/*
 * Supplies SystemInfo.deviceUniqueIdentifier through a get-value handler; the block registers no
 * triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("deviceUniqueIdentifier", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
	[VisualLogicBlockDescriptionAttribute("Return deviceUniqueIdentifier (String) property of SystemInfo")]
	public class SystemInfodeviceUniqueIdentifierGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "deviceUniqueIdentifierOut_onGetValue")]
		public Variable deviceUniqueIdentifier;

		/// <summary>
		/// The value is read from SystemInfo each time this handler runs and placed in
		/// args.variableValue.
		/// </summary>
		public void deviceUniqueIdentifierOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.SystemInfo.deviceUniqueIdentifier;
		}
	}
}
