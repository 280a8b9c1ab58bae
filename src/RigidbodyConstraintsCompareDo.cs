/*
 * Tests two RigidbodyConstraints values for exact equality, writes the bool to result, then
 * branches to the no-argument trigger when they are equal or to FALSE otherwise.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescription("Compares the two RigidbodyConstraints enumerations")]
        [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/RigidbodyConstraints", ParentName = "RigidbodyConstraints Do")]
        public class RigidbodyConstraintsCompareDo : LogicBlock
	{
                [Parameter(VariableType.Input, typeof(RigidbodyConstraints), Name="lhs")]
		public Variable lhs;

                [Parameter(VariableType.Input, typeof(RigidbodyConstraints), Name="rhs")]
		public Variable rhs;

                [Parameter(VariableType.Output, typeof(bool), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
                        RegisterOutputTrigger("TRUE");
                        RegisterOutputTrigger("FALSE");
		}

                [EntryTrigger]
                public void In()
		{
			// RigidbodyConstraints combines flags, so this is an all-bits match, not a containment
			// test. For example, FreezePositionX | FreezeRotationY against FreezePositionX gives
			// false and fires FALSE.
			result.Value = ((RigidbodyConstraints)lhs.Value) == (RigidbodyConstraints)(rhs.Value);
			if ((bool)(result.Value)==true) ActivateTrigger();
			else ActivateTrigger("FALSE");
		}
	}
}
