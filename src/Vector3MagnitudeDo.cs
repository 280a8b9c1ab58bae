/*
 * Reports a vector's length using Vector3.Magnitude. In reads vector a, writes its length to
 * result and copies a to its output. It then activates the default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Magnitude", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Magnitude()

Input parameters:
 - a (Vector3)

Output parameters:
 - a (Vector3)
 - result (Single)
")]
    public class Vector3MagnitudeDo : LogicBlock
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
                        // Example: a (3,4,0) gives 5, the square root of 9+16+0, and the zero
                        // vector gives 0.
                        result.Value = (float)Vector3.Magnitude((Vector3)aIn.Value);
                        aOut.Value = aIn.Value;
                                    // Result and the echo are both set before either trigger runs.
                                    base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
