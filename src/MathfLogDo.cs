/*
 * Wraps the two-argument Mathf.Log: In() takes the logarithm of fIn in base pIn, stores it in
 * result, copies both inputs to their outputs, then fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Log", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Log()

Input parameters:
 - f (Single)
 - p (Single)

Output parameters:
 - f (Single)
 - p (Single)
 - result (Single)
")]
    public class MathfLogDo : LogicBlock
    {
        public Variable fIn;
        public Variable fOut;
        
        public Variable pIn;
        public Variable pOut;
        
		[Parameter(VariableType.Output, typeof(float), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
           // fIn is the number and pIn is the base: f 8 with p 2 gives 3, and f 100 with p 10
           // gives 2.
           result.Value = Mathf.Log((float)fIn.Value, (float)pIn.Value);

            fOut.Value = fIn.Value;
            pOut.Value = pIn.Value;
            // All three outputs are written before the triggers fire, so they hold this call's
            // values.
            ActivateTrigger();

            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
