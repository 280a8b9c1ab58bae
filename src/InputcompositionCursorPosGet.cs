/*
 * Exposes Input.compositionCursorPos as a Vector2 output, the read side paired with the
 * InputcompositionCursorPosSet block. The position is fetched from Input whenever the output is
 * requested.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("compositionCursorPos", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescription("Return compositionCursorPos (Vector2) property of Input")]
	public class InputcompositionCursorPosGet : LogicBlock
	{
		[Parameter(VariableType.Output, typeof( UnityEngine.Vector2 ), Name = "compositionCursorPos")]
		[ParameterEvents(OnGetValueDelegate = "compositionCursorPosOut_onGetValue")]
		public Variable compositionCursorPos;		

		public void compositionCursorPosOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue=UnityEngine.Input.compositionCursorPos;
		}
	}
}
