/*
 * Measures point distance with Vector3.Distance. In computes the straight-line distance between
 * points a and b into result and copies a and b to their outputs. It then activates the default
 * and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Distance", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Distance()

Input parameters:
 - a (Vector3)
 - b (Vector3)

Output parameters:
 - a (Vector3)
 - b (Vector3)
 - result (Single)
")]
    public class Vector3DistanceDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Vector3), Name = "a")]
        public Variable aIn = null;
        public Variable aOut = null;

        [Parameter(VariableType.Input, typeof(Vector3), Name = "b")]
        public Variable bIn = null;
        public Variable bOut = null;

        [Parameter(VariableType.Output, typeof(float), Name = "result")]
        public Variable result = null;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
                        // Example: a (0,0,0) and b (3,4,0) give 5. The result is never negative
                        // and does not depend on argument order.
                        result.Value = (float)Vector3.Distance((Vector3)aIn.Value,(Vector3)bIn.Value);
                        aOut.Value = aIn.Value;
                        bOut.Value = bIn.Value;
                                    // Nothing catches a failed cast in this block, so In exits
                                    // with the exception before any output is written or any
                                    // trigger fires.
                                    base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
