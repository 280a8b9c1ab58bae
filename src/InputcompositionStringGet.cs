/*
 * Exposes Input.compositionString as a String output. It is read from Input each time the output
 * is requested, so it follows the text currently being composed.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("compositionString", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescription("Return compositionString (String) property of Input")]
	public class InputcompositionStringGet : LogicBlock
	{
		[Parameter(VariableType.Output, typeof( System.String ), Name = "compositionString")]
		[ParameterEvents(OnGetValueDelegate = "compositionStringOut_onGetValue")]
		public Variable compositionString;		

		public void compositionStringOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue=UnityEngine.Input.compositionString;
		}
	}
}
