/*
 * Wraps the float-array Mathf.Max: In() stores the largest element of valuesIn in result, passes
 * valuesIn on to valuesOut, then fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Max", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Max()

Input parameters:
 - values (Single[])

Output parameters:
 - values (Single[])
 - result (Single)
")]
    public class MathfMaxDo1 : LogicBlock
    {
        public Variable valuesIn;
        public Variable valuesOut;
        
		[Parameter(VariableType.Output, typeof(float), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            // An array of 1, 5 and 3 gives 5; a value that is not a float[] makes the cast throw
            // InvalidCastException.
            result.Value = Mathf.Max((float[])valuesIn.Value);

            valuesOut.Value = valuesIn.Value;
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
