/*
 * Exposes Input.touchCount as an Int32 output. The handler reads the count from Input on every
 * request, so the output matches Input at that moment.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("touchCount", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescription("Return touchCount (Int32) property of Input")]
	public class InputtouchCountGet : LogicBlock
	{
		[Parameter(VariableType.Output, typeof( System.Int32 ), Name = "touchCount")]
		[ParameterEvents(OnGetValueDelegate = "touchCountOut_onGetValue")]
		public Variable touchCount;		

		public void touchCountOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue=UnityEngine.Input.touchCount;
		}
	}
}
