/*
 * Exposes the identity rotation as a value-only block: the attribute on identity names
 * identityOut_onGetValue as its get handler, which fills in the value; there is no entry or exit
 * trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("identity", "Math/Quaternion", ParentName = "Quaternion Get")]
[VisualLogicBlockDescription("Return identity (Quaternion) property of Quaternion")]
public class QuaternionidentityGet : LogicBlock
{
	/// <summary>
	/// This string matches the handler's method name, so rename both together.
	/// </summary>
	[ParameterEvents(OnGetValueDelegate = "identityOut_onGetValue")]
	public Variable identity;

	public void identityOut_onGetValue(VariableEventArgs args)
	{
		{
	// The identity rotation is (0, 0, 0, 1); it leaves any vector unchanged.
	args.variableValue = UnityEngine.Quaternion.identity;
}

	}
}
}
