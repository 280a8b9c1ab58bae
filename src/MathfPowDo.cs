/*
 * Wraps Mathf.Pow: In() raises fIn to the power pIn, stores it in result, copies both inputs to
 * their outputs, then fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Pow", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Pow()

Input parameters:
 - f (Single)
 - p (Single)

Output parameters:
 - f (Single)
 - p (Single)
 - result (Single)
")]
    public class MathfPowDo : LogicBlock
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
           // fIn is the base and pIn is the exponent: f 2 with p 3 gives 8, and f 9 with p 0.5
           // gives 3.
           result.Value = Mathf.Pow((float)fIn.Value, (float)pIn.Value);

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
