/*
 * Exposes Input.inputString as a String output. The handler reads Input.inputString on every
 * request and stores nothing, so two reads made at different times can differ.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("inputString", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescription("Return inputString (String) property of Input")]
	public class InputinputStringGet : LogicBlock
	{
		[Parameter(VariableType.Output, typeof( System.String ), Name = "inputString")]
		[ParameterEvents(OnGetValueDelegate = "inputStringOut_onGetValue")]
		public Variable inputString;		

		public void inputStringOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue=UnityEngine.Input.inputString;
		}
	}
}
