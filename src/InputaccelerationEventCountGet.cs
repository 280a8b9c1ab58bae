/*
 * Exposes Unity's Input.accelerationEventCount as an Int32 output block. Nothing is cached: the
 * count is read from Input whenever the output's value is requested.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("accelerationEventCount", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescription("Return accelerationEventCount (Int32) property of Input")]
	public class InputaccelerationEventCountGet : LogicBlock
	{
		[Parameter(VariableType.Output, typeof( System.Int32 ), Name = "accelerationEventCount")]
		[ParameterEvents(OnGetValueDelegate = "accelerationEventCountOut_onGetValue")]
		public Variable accelerationEventCount;		

		/// <summary>
		/// The ParameterEvents string above names this method, so a rename must change both
		/// together.
		/// </summary>
		public void accelerationEventCountOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue=UnityEngine.Input.accelerationEventCount;
		}
	}
}
