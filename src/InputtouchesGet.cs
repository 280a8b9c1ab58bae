/*
 * Exposes Input.touches as a Touch array output, handing over whatever array Input.touches returns
 * each time the output is requested.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("touches", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescription("Return touches (Touch[]) property of Input")]
	public class InputtouchesGet : LogicBlock
	{
		[Parameter(VariableType.Output, typeof( UnityEngine.Touch [] ), Name = "touches")]
		[ParameterEvents(OnGetValueDelegate = "touchesOut_onGetValue")]
		public Variable touches;		

		public void touchesOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue=UnityEngine.Input.touches;
		}
	}
}
