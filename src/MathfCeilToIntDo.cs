/*
 * Wraps Mathf.CeilToInt: In() rounds fIn up to an int in result, copies fIn unchanged to fOut,
 * then fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CeilToInt", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.CeilToInt()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Int32)
")]
    public class MathfCeilToIntDo : LogicBlock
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
            // Same rounding as the Ceil block, but the result is an int: 2.1 gives 3, -2.1 gives
            // -2.
            result.Value = Mathf.CeilToInt((float)fIn.Value);

            fOut.Value = fIn.Value;
            // Both outputs are set before any trigger fires.
            ActivateTrigger();

            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            // Fixed at true for every instance; no field or input changes it.
            return true;
        }
    }
}
