/*
 * Reports SystemInfo.supportsAccelerometer as a Boolean through a get-value handler; the block has
 * no triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return supportsAccelerometer (Boolean) property of SystemInfo")]
	[VisualLogicBlockAttribute("supportsAccelerometer", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
	public class SystemInfosupportsAccelerometerGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "supportsAccelerometerOut_onGetValue")]
		public Variable supportsAccelerometer;

		/// <summary>
		/// The handler hands its bool back through args.variableValue rather than a return value.
		/// </summary>
		public void supportsAccelerometerOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.SystemInfo.supportsAccelerometer;
		}
	}
}
