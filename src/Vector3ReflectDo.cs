/*
 * Reflects a direction with Vector3.Reflect. In mirrors inDirection off the plane whose normal is
 * inNormal and writes the reflected vector to result. It copies both inputs to their outputs and
 * activates the default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Reflect", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Reflect()

Input parameters:
 - inDirection (Vector3)
 - inNormal (Vector3)

Output parameters:
 - inDirection (Vector3)
 - inNormal (Vector3)
 - result (Vector3)
")]
    public class Vector3ReflectDo : LogicBlock
    {
        public Variable inDirectionIn = null;
        public Variable inDirectionOut = null;

        public Variable inNormalIn = null;
        public Variable inNormalOut = null;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
        public Variable result = null;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
                        // Computed as inDirection - 2·Dot(inNormal, inDirection)·inNormal, which
                        // assumes a unit-length inNormal. For example, (1,-1,0) with (0,1,0) gives
                        // (1,1,0), while a normal of (0,2,0) gives (1,7,0).
                        result.Value = (Vector3)Vector3.Reflect((Vector3)inDirectionIn.Value,(Vector3)inNormalIn.Value);
                        inDirectionOut.Value = inDirectionIn.Value;
                        inNormalOut.Value = inNormalIn.Value;
                                    base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
