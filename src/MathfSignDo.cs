/*
 * Wraps Mathf.Sign: In() writes 1 or -1 for the sign of fIn into result as a float, copies fIn to
 * fOut, then fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Sign", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Sign()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
    public class MathfSignDo : LogicBlock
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
            // Zero counts as positive, so it never yields 0: input 0 gives 1.0, 4 gives 1.0, and
            // -3.2 gives -1.0.
            result.Value = Mathf.Sign((float)fIn.Value);

            fOut.Value = fIn.Value;
            // Outputs are written before the triggers fire, so they hold this call's values.
            ActivateTrigger();

            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
