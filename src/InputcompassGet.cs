/*
 * Exposes the Input.compass object as a Compass output. Each request passes on whatever
 * Input.compass currently returns, and the block does no caching of its own.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("compass", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescription("Return compass (Compass) property of Input")]
	public class InputcompassGet : LogicBlock
	{
		[Parameter(VariableType.Output, typeof( UnityEngine.Compass ), Name = "compass")]
		[ParameterEvents(OnGetValueDelegate = "compassOut_onGetValue")]
		public Variable compass;		

		public void compassOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue=UnityEngine.Input.compass;
		}
	}
}
