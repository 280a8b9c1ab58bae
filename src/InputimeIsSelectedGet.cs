/*
 * Exposes Input.imeIsSelected as a Boolean output. The value is taken from Input at the moment the
 * output is requested, so it matches Input at that moment rather than an earlier reading.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("imeIsSelected", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescription("Return imeIsSelected (Boolean) property of Input")]
	public class InputimeIsSelectedGet : LogicBlock
	{
		[Parameter(VariableType.Output, typeof( System.Boolean ), Name = "imeIsSelected")]
		[ParameterEvents(OnGetValueDelegate = "imeIsSelectedOut_onGetValue")]
		public Variable imeIsSelected;		

		public void imeIsSelectedOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue=UnityEngine.Input.imeIsSelected;
		}
	}
}
