/*
 * Wraps Unity's Vector3.Angle as a visual logic block. Entering In reads the two vector inputs and
 * writes the unsigned angle between them, in degrees, to result. It then copies both inputs to
 * their matching outputs and activates the default trigger followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Angle", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Angle()

Input parameters:
 - from (Vector3)
 - to (Vector3)

Output parameters:
 - from (Vector3)
 - to (Vector3)
 - result (Single)
")]
    public class Vector3AngleDo : LogicBlock
    {
        public Variable fromIn = null;
        public Variable fromOut = null;

        public Variable toIn = null;
        public Variable toOut = null;

        [Parameter(VariableType.Output, typeof(float), Name = "result")]
        public Variable result = null;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
                        // Example: from (1,0,0) and to (0,1,0) give 90, and swapping them gives
                        // the same 90, since Angle returns no sign.
                        result.Value = (float)Vector3.Angle((Vector3)fromIn.Value,(Vector3)toIn.Value);
                        fromOut.Value = fromIn.Value;
                        toOut.Value = toIn.Value;
                                    base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
