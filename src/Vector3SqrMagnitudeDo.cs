/*
 * Computes squared length with Vector3.SqrMagnitude. In writes the squared length of vector a to
 * result and copies a to its output. It then activates the default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SqrMagnitude", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.SqrMagnitude()

Input parameters:
 - a (Vector3)

Output parameters:
 - a (Vector3)
 - result (Single)
")]
    public class Vector3SqrMagnitudeDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Vector3), Name = "a")]
        public Variable aIn = null;
        public Variable aOut = null;

        [Parameter(VariableType.Output, typeof(float), Name = "result")]
        public Variable result = null;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
                        // Example: (3,4,0) gives 25 (9+16+0), the square of the 5 that Magnitude
                        // returns, with no square root taken.
                        result.Value = (float)Vector3.SqrMagnitude((Vector3)aIn.Value);
                        aOut.Value = aIn.Value;
                                    // Both outputs are set before the triggers run.
                                    base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
