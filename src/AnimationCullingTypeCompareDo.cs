/*
 * Tests whether two AnimationCullingType values are equal, saves the outcome in result, and
 * branches control on that outcome.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/AnimationCullingType", ParentName = "AnimationCullingType Do")]
    [VisualLogicBlockDescription("Compares the two AnimationCullingType enumerations")]
    public class AnimationCullingTypeCompareDo : LogicBlock
    {
		public Variable lhs;
		public Variable rhs;

        [Parameter(VariableType.Output, typeof(bool), Name="result")]
        public Variable result;

        // we need to register our output triggers
        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
        }
        
        [EntryTrigger]
        public void In()
        {
			// Both operands are unboxed to AnimationCullingType; if either variable is null, this
			// line throws before result or any trigger is reached.
			result.Value = (AnimationCullingType)lhs.Value == (AnimationCullingType)rhs.Value;
			
			// Branches on the value stored just above: the no-argument trigger fires when the
			// values match, FALSE when they differ.
			if((bool)result.Value) {
				ActivateTrigger();   
			} else {
				ActivateTrigger("FALSE");
			}
        }
    }
}
