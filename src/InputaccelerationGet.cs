/*
 * Exposes Input.acceleration as a Vector3 output. The handler puts the current value from Input
 * into the event arguments each time a connected block asks for it.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("acceleration", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescription("Return acceleration (Vector3) property of Input")]
	public class InputaccelerationGet : LogicBlock
	{
		[Parameter(VariableType.Output, typeof( UnityEngine.Vector3 ), Name = "acceleration")]
		[ParameterEvents(OnGetValueDelegate = "accelerationOut_onGetValue")]
		public Variable acceleration;		

		public void accelerationOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue=UnityEngine.Input.acceleration;
		}
	}
}
