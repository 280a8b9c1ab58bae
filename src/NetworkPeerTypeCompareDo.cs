/*
 * Compares two NetworkPeerType values from lhs and rhs and stores whether they are equal in
 * result. It then fires the no-argument trigger when they match, or the "FALSE" trigger when they
 * differ.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockDescription("Compares the two NetworkPeerType enumerations")]
[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/NetworkPeerType", ParentName="NetworkPeerType Do")]
public class NetworkPeerTypeCompareDo : LogicBlock
{
	public Variable lhs;

	public Variable rhs;

	[Parameter(VariableType.Out, typeof(bool), Name="result")]
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
	}

	[EntryTrigger]
	public void In()
	{
		result.Value = (NetworkPeerType)lhs.Value == (NetworkPeerType)rhs.Value;

		// Branches on the value just written instead of comparing again, so result and the chosen
		// trigger always agree.
		if ((bool)result.Value)
		{
			ActivateTrigger();
		}
		else
		{
			ActivateTrigger("FALSE");
		}
	}
}

}
