/*
 * Supplies the z component of QuaternionIn through the get handler named on zOut, so the input is
 * read at the moment zOut's value is requested; the block has no triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("z", "Math/Quaternion", ParentName = "Quaternion Get")]
[VisualLogicBlockDescription("Return z (Single) field of Quaternion")]
public class QuaternionzGet : LogicBlock
{
	public Variable QuaternionIn;
	[ParameterEvents(OnGetValueDelegate = "zOutOut_onGetValue")]
	public Variable zOut;

	public void zOutOut_onGetValue(VariableEventArgs args)
	{
		{
	var valueIn = (UnityEngine.Quaternion) QuaternionIn.Value;
	// For (0, 0, 0.7071, 0.7071), a 90-degree turn around (0, 0, 1), this gives 0.7071.
	args.variableValue = (System.Single) valueIn.z;
}

	}
}
}
