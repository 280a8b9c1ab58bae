/*
 * Supplies the y component of QuaternionIn through the get handler named on yOut, so the input is
 * read at the moment yOut's value is requested; the block has no triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("y", "Math/Quaternion", ParentName = "Quaternion Get")]
[VisualLogicBlockDescription("Return y (Single) field of Quaternion")]
public class QuaternionyGet : LogicBlock
{
	public Variable QuaternionIn;
	[ParameterEvents(OnGetValueDelegate = "yOutOut_onGetValue")]
	public Variable yOut;

	public void yOutOut_onGetValue(VariableEventArgs args)
	{
		{
	var valueIn = (UnityEngine.Quaternion) QuaternionIn.Value;
	// For identity this gives 0; for a 90-degree turn around (0, 1, 0) it gives 0.7071.
	args.variableValue = (System.Single) valueIn.y;
}

	}
}
}
