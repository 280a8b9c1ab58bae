/*
 * Wraps the two-float Mathf.Max: In() stores the larger of aIn and bIn in result, copies both
 * inputs to their outputs, then fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Max", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Max()

Input parameters:
 - a (Single)
 - b (Single)

Output parameters:
 - a (Single)
 - b (Single)
 - result (Single)
")]
    public class MathfMaxDo : LogicBlock
    {
        public Variable aIn;
        public Variable aOut;
        
        public Variable bIn;
        public Variable bOut;
        
		[Parameter(VariableType.Output, typeof(float), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            // a 3.5 with b -1 gives 3.5; when both inputs are equal, the result is that shared
            // value.
            result.Value = Mathf.Max((float)aIn.Value, (float)bIn.Value);

            aOut.Value = aIn.Value;
            bOut.Value = bIn.Value;
            // All three outputs are set before any trigger fires, so they hold this call's values.
            ActivateTrigger();

            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
