/*
 * Wraps Mathf.Log10: In() takes the base-10 logarithm of fIn into result, copies fIn unchanged to
 * fOut, then fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Log10", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Log10()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
    public class MathfLog10Do : LogicBlock
    {
        public Variable fIn;
        public Variable fOut;
        
		[Parameter(VariableType.Output, typeof(float), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Input 100 gives 2, 1 gives 0, and 0.1 gives -1; 0 yields negative infinity and a
            // negative input yields NaN, with no exception.
            result.Value = Mathf.Log10((float)fIn.Value);

            fOut.Value = fIn.Value;
            // Outputs are written before the triggers fire.
            ActivateTrigger();

            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
