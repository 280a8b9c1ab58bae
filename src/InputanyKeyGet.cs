/*
 * Exposes Input.anyKey as a Boolean output block. The handler writes the live Input value into the
 * event arguments on each request and keeps no state of its own.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("anyKey", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescription("Return anyKey (Boolean) property of Input")]
	public class InputanyKeyGet : LogicBlock
	{
		[Parameter(VariableType.Output, typeof( System.Boolean ), Name = "anyKey")]
		[ParameterEvents(OnGetValueDelegate = "anyKeyOut_onGetValue")]
		public Variable anyKey;		

		public void anyKeyOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue=UnityEngine.Input.anyKey;
		}
	}
}
