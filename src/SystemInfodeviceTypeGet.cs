/*
 * Supplies SystemInfo.deviceType as its enum value through a get-value handler rather than a
 * trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return deviceType (DeviceType) property of SystemInfo")]
	[VisualLogicBlockAttribute("deviceType", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
	public class SystemInfodeviceTypeGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "deviceTypeOut_onGetValue")]
		public Variable deviceType;

		/// <summary>
		/// The handler writes the enum into args.variableValue instead of returning it.
		/// </summary>
		public void deviceTypeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.SystemInfo.deviceType;
		}
	}
}
