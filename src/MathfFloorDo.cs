/*
 * Wraps Mathf.Floor: In() rounds fIn down into result as a float, copies fIn unchanged to fOut,
 * then fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Floor", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Floor()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
    public class MathfFloorDo : LogicBlock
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
           // Rounds toward negative infinity and keeps a float: 2.9 gives 2.0, -2.1 gives -3.0.
           result.Value = Mathf.Floor((float)fIn.Value);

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
