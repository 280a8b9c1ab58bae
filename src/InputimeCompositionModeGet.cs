/*
 * Exposes Input.imeCompositionMode as an IMECompositionMode output, the read side paired with
 * InputimeCompositionModeSet. Each request reads the mode Input holds at that moment, and the
 * block stores nothing between requests.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("imeCompositionMode", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescription("Return imeCompositionMode (IMECompositionMode) property of Input")]
	public class InputimeCompositionModeGet : LogicBlock
	{
		[Parameter(VariableType.Output, typeof( UnityEngine.IMECompositionMode ), Name = "imeCompositionMode")]
		[ParameterEvents(OnGetValueDelegate = "imeCompositionModeOut_onGetValue")]
		public Variable imeCompositionMode;		

		public void imeCompositionModeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue=UnityEngine.Input.imeCompositionMode;
		}
	}
}
