/*
 * Compares two ADPosition values for equality, stores the bool in result, and sends control down
 * one of two paths based on it.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/ADPosition", ParentName = "ADPosition Do")]
    [VisualLogicBlockDescription("Compares the two ADPosition enumerations")]
    public class ADPositionCompareDo : LogicBlock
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
			// Each input is unboxed to ADPosition, so both must hold ADPosition values; a null
			// input throws here before result is written.
			result.Value = (ADPosition)lhs.Value == (ADPosition)rhs.Value;
			
			// Equality takes the no-argument trigger; inequality takes FALSE.
			if((bool)result.Value) {
				ActivateTrigger();   
			} else {
				ActivateTrigger("FALSE");
			}
        }
    }
}
