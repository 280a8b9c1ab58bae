/*
 * Exposes Input.deviceOrientation as a DeviceOrientation enum output. The enum value is boxed into
 * the event arguments straight from Input on each request, and the block keeps no state.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("deviceOrientation", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescription("Return deviceOrientation (DeviceOrientation) property of Input")]
	public class InputdeviceOrientationGet : LogicBlock
	{
		[Parameter(VariableType.Output, typeof( UnityEngine.DeviceOrientation ), Name = "deviceOrientation")]
		[ParameterEvents(OnGetValueDelegate = "deviceOrientationOut_onGetValue")]
		public Variable deviceOrientation;		

		public void deviceOrientationOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue=UnityEngine.Input.deviceOrientation;
		}
	}
}
