/*
 * Multiplies vectors per component with the static Vector3.Scale. In multiplies a and b component
 * by component into result and passes both inputs through to their outputs. It then activates the
 * default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Scale", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Scale()

Input parameters:
 - a (Vector3)
 - b (Vector3)

Output parameters:
 - a (Vector3)
 - b (Vector3)
 - result (Vector3)
")]
    public class Vector3ScaleDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Vector3), Name = "a")]
        public Variable aIn = null;
        public Variable aOut = null;

        [Parameter(VariableType.Input, typeof(Vector3), Name = "b")]
        public Variable bIn = null;
        public Variable bOut = null;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
        public Variable result = null;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
                        // Example: (1,2,3) and (2,0,4) give (2,0,12). Unlike Dot there is no
                        // summing, and the order of a and b does not matter.
                        result.Value = (Vector3)Vector3.Scale((Vector3)aIn.Value,(Vector3)bIn.Value);
                        aOut.Value = aIn.Value;
                        bOut.Value = bIn.Value;
                                    // Result and both echoes are written before either trigger
                                    // call.
                                    base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
