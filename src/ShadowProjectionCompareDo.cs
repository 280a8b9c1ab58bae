/*
 * Tests two ShadowProjection values for equality, stores the answer in result and reads it back to
 * choose the branch. Equal inputs fire the parameterless trigger and different ones fire FALSE.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Compares the two ShadowProjection enumerations")]
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ShadowProjection", ParentName = "ShadowProjection Do")]
	public class ShadowProjectionCompareDo : LogicBlock
	{
		public Variable lhs;

		public Variable rhs;

		[Parameter(VariableType.OUTPUT, typeof (bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Both inputs are unboxed without checks; a null or an unrelated type throws before
			// result is assigned.
			result.Value = ((ShadowProjection)lhs.Value == (ShadowProjection)rhs.Value);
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
