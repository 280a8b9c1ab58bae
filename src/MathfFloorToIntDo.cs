/*
 * Wraps Mathf.FloorToInt: In() rounds fIn down to an int in result, copies fIn unchanged to fOut,
 * then fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("FloorToInt", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.FloorToInt()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Int32)
")]
    public class MathfFloorToIntDo : LogicBlock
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
            // Same direction as the Floor block, but the result is an int: 2.9 gives 2, -2.1 gives
            // -3.
            result.Value = Mathf.FloorToInt((float)fIn.Value);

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
