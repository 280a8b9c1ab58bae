/*
 * Tests two AnisotropicFiltering values for equality, stores the bool in result and picks the next
 * trigger from it.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Compares the two AnisotropicFiltering enumerations")]
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/AnisotropicFiltering", ParentName = "AnisotropicFiltering Do")]
    public class AnisotropicFilteringCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
	    }

        [EntryTrigger]
        public void In()
        {
			// Both inputs are unboxed to AnisotropicFiltering, so a null or other boxed type in
			// either one throws before result is written.
			result.Value = ((AnisotropicFiltering)lhs.Value == (AnisotropicFiltering)rhs.Value);
            
            // The branch reads result back, so true takes the unnamed trigger and false takes
            // FALSE.
            if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
        }
    }
}
