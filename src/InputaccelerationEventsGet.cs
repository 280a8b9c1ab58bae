/*
 * Exposes Input.accelerationEvents as an AccelerationEvent array output. The handler reads the
 * array from Input on every request, so the value is whatever Input reports at the moment the
 * output is pulled.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("accelerationEvents", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescription("Return accelerationEvents (AccelerationEvent[]) property of Input")]
	public class InputaccelerationEventsGet : LogicBlock
	{
		[Parameter(VariableType.Output, typeof( UnityEngine.AccelerationEvent [] ), Name = "accelerationEvents")]
		[ParameterEvents(OnGetValueDelegate = "accelerationEventsOut_onGetValue")]
		public Variable accelerationEvents;		

		public void accelerationEventsOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue=UnityEngine.Input.accelerationEvents;
		}
	}
}
