/*
 * Wraps Mathf.Round: In() rounds fIn to the nearest whole number, kept as a float in result,
 * copies fIn to fOut, then fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Round", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Round()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
    public class MathfRoundDo : LogicBlock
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
           // Values exactly halfway go to the even neighbour: 2.5 gives 2.0, 3.5 gives 4.0, and
           // 2.6 gives 3.0.
           result.Value = Mathf.Round((float)fIn.Value);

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
