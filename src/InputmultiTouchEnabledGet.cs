/*
 * Exposes Input.multiTouchEnabled as a Boolean output, the read side paired with
 * InputmultiTouchEnabledSet. The flag is read from Input at the moment the output is requested.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("multiTouchEnabled", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescription("Return multiTouchEnabled (Boolean) property of Input")]
	public class InputmultiTouchEnabledGet : LogicBlock
	{
		[Parameter(VariableType.Output, typeof( System.Boolean ), Name = "multiTouchEnabled")]
		[ParameterEvents(OnGetValueDelegate = "multiTouchEnabledOut_onGetValue")]
		public Variable multiTouchEnabled;		

		public void multiTouchEnabledOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue=UnityEngine.Input.multiTouchEnabled;
		}
	}
}
