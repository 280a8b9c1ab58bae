/*
 * Supplies the x component of QuaternionIn through the get handler named on xOut, so the input is
 * read at the moment xOut's value is requested; the block has no triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("x", "Math/Quaternion", ParentName = "Quaternion Get")]
[VisualLogicBlockDescription("Return x (Single) field of Quaternion")]
public class QuaternionxGet : LogicBlock
{
	public Variable QuaternionIn;
	[ParameterEvents(OnGetValueDelegate = "xOutOut_onGetValue")]
	public Variable xOut;

	public void xOutOut_onGetValue(VariableEventArgs args)
	{
		{
	var valueIn = (UnityEngine.Quaternion) QuaternionIn.Value;
	// For (0.7071, 0, 0, 0.7071), a 90-degree turn around (1, 0, 0), this gives 0.7071.
	args.variableValue = (System.Single) valueIn.x;
}

	}
}
}
