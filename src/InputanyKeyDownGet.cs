/*
 * Exposes Input.anyKeyDown as a Boolean output. The flag is read from Input at the moment the
 * output is requested, not stored on the block, so it matches Input at that moment.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("anyKeyDown", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescription("Return anyKeyDown (Boolean) property of Input")]
	public class InputanyKeyDownGet : LogicBlock
	{
		[Parameter(VariableType.Output, typeof( System.Boolean ), Name = "anyKeyDown")]
		[ParameterEvents(OnGetValueDelegate = "anyKeyDownOut_onGetValue")]
		public Variable anyKeyDown;		

		public void anyKeyDownOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue=UnityEngine.Input.anyKeyDown;
		}
	}
}
