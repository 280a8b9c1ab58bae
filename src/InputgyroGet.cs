/*
 * Exposes the Input.gyro object as a Gyroscope output, handing on whatever Input.gyro returns each
 * time a connected block requests the value.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("gyro", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescription("Return gyro (Gyroscope) property of Input")]
	public class InputgyroGet : LogicBlock
	{
		[Parameter(VariableType.Output, typeof( UnityEngine.Gyroscope ), Name = "gyro")]
		[ParameterEvents(OnGetValueDelegate = "gyroOut_onGetValue")]
		public Variable gyro;		

		public void gyroOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue=UnityEngine.Input.gyro;
		}
	}
}
