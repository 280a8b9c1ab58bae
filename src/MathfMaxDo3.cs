/*
 * Wraps the int-array Mathf.Max: In() writes the largest element of valuesIn to result as an int,
 * passes valuesIn on to valuesOut, then fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Max", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Max()

Input parameters:
 - values (Int32[])

Output parameters:
 - values (Int32[])
 - result (Int32)
")]
    public class MathfMaxDo3 : LogicBlock
    {
        public Variable valuesIn;
        public Variable valuesOut;
        
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            // An array of 4, 9 and 2 gives 9; a value that is not an int[] makes the cast throw
            // InvalidCastException.
            result.Value = Mathf.Max((int[])valuesIn.Value);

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
