/*
 * Wraps Mathf.Exp: In() raises e to the power powerIn, stores it in result, copies powerIn to
 * powerOut, then fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Exp", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Exp()

Input parameters:
 - power (Single)

Output parameters:
 - power (Single)
 - result (Single)
")]
    public class MathfExpDo : LogicBlock
    {
        public Variable powerIn;
        public Variable powerOut;
        
		[Parameter(VariableType.Output, typeof(float), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Power 0 gives 1, power 1 gives about 2.718, and power 2 gives about 7.389.
            result.Value = Mathf.Exp((float)powerIn.Value);

            powerOut.Value = powerIn.Value;
            // result and powerOut are both set before any trigger fires.
            ActivateTrigger();

            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
