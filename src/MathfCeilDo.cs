/*
 * Wraps Mathf.Ceil as a logic block: In() rounds fIn up into result as a float, copies fIn
 * unchanged to fOut, then fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Ceil", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Ceil()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
    public class MathfCeilDo : LogicBlock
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
            // Rounds toward positive infinity and keeps a float: 2.1 gives 3.0, -2.1 gives -2.0.
            result.Value = Mathf.Ceil((float)fIn.Value);

            fOut.Value = fIn.Value;
            // Both outputs are written before any trigger fires, so they already hold this call's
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
