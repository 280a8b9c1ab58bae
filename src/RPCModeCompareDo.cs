/*
 * Compares two RPCMode values for equality, stores the outcome in result, and branches on it: the
 * default trigger fires on a match, "FALSE" otherwise.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Compares the two RPCMode enumerations")]
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/RPCMode", ParentName = "RPCMode Do")]
	public class RPCModeCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		[ParameterAttribute(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// Server against Server stores true; Server against Others stores false. A null input
			// throws at the unboxing cast before result is written.
			result.Value = (RPCMode) lhs.Value == (RPCMode) rhs.Value;

			if ((bool) result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
