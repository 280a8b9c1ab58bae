/*
 * Tests two BlendWeights values for equality and stores the boolean in result. Control goes to the
 * default trigger when they match and to FALSE when they differ.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/BlendWeights", ParentName = "BlendWeights Do")]
	[VisualLogicBlockDescription("Compares the two BlendWeights enumerations")]
	public class BlendWeightsCompareDo : LogicBlock
	{
		public Variable lhs = new Variable();
		public Variable rhs = new Variable();
		[Parameter(VariableType.Output, typeof(bool), Name = "result")] public Variable result = new Variable();

		override public void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// For example, OneBone against TwoBones gives false and takes the FALSE path; both
			// sides must hold boxed BlendWeights or the casts throw.
			result.Value = ((BlendWeights)lhs.Value == (BlendWeights)rhs.Value);
			if ((bool)result.Value)
				ActivateTrigger();
			else ActivateTrigger("FALSE");
		}
	}
}
