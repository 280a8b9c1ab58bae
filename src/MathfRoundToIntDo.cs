/*
 * Wraps Mathf.RoundToInt: In() rounds fIn to the nearest int in result, copies fIn unchanged to
 * fOut, then fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("RoundToInt", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.RoundToInt()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Int32)
")]
    public class MathfRoundToIntDo : LogicBlock
    {
        public Variable fIn;
        public Variable fOut;
        
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Same halfway-to-even rule as the Round block, but the result is an int: 2.5 gives 2,
            // 3.5 gives 4, and -1.6 gives -2.
            result.Value = Mathf.RoundToInt((float)fIn.Value);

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
