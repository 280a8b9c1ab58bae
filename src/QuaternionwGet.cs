/*
 * Supplies the w component of QuaternionIn through the get handler named on wOut, so the input is
 * read at the moment wOut's value is requested; the block has no triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("w", "Math/Quaternion", ParentName = "Quaternion Get")]
[VisualLogicBlockDescription("Return w (Single) field of Quaternion")]
public class QuaternionwGet : LogicBlock
{
	public Variable QuaternionIn;
	[ParameterEvents(OnGetValueDelegate = "wOutOut_onGetValue")]
	public Variable wOut;

	public void wOutOut_onGetValue(VariableEventArgs args)
	{
		{
	var valueIn = (UnityEngine.Quaternion) QuaternionIn.Value;
	// For a 90-degree turn around (0, 1, 0), that is (0, 0.7071, 0, 0.7071), this gives 0.7071.
	args.variableValue = (System.Single) valueIn.w;
}

	}
}
}
