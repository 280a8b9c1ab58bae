/*
 * Wraps the one-argument Mathf.Log: In() takes the natural logarithm of fIn into result, copies
 * fIn unchanged to fOut, then fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Log", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Log()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
    public class MathfLogDo1 : LogicBlock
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
           // Uses base e: 1 gives 0 and about 2.718 gives 1; unlike the two-argument Log block,
           // this block has no base input.
           result.Value = Mathf.Log((float)fIn.Value);

            fOut.Value = fIn.Value;
            // Both outputs are set before any trigger fires.
            ActivateTrigger();

            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
