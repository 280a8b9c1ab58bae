/*
 * Exposes a fixed float through the get handler named on the kEpsilon variable; the block has no
 * triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("kEpsilon", "Math/Quaternion", ParentName = "Quaternion Get")]
[VisualLogicBlockDescription("Return kEpsilon (Single) field of Quaternion")]
public class QuaternionkEpsilonGet : LogicBlock
{
	[ParameterEvents(OnGetValueDelegate = "kEpsilonOut_onGetValue")]
	public Variable kEpsilon;

	public void kEpsilonOut_onGetValue(VariableEventArgs args)
	{
		{
	// 1E-06f is 0.000001, written here as a literal rather than read from Quaternion.kEpsilon.
	args.variableValue = 1E-06f;
}

	}
}
}
