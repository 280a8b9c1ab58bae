/*
 * Scales one Vector3 input by another with the instance Scale method and writes the scaled copy to
 * result. It echoes scale to its output and activates the default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Scale", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Scale()

Input parameters:
 - Vector3 Instance (Vector3)
 - scale (Vector3)

Output parameters:
 - scale (Vector3)
")]
    public class Vector3ScaleDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Vector3), Name = "Vector3 Instance")]
        public Variable Vector3In = null;

        public Variable scaleIn = null;
        public Variable scaleOut = null;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "Vector3")]
        public Variable result = null;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
                        // v is a copy of the struct, so Scale below changes v alone, and the value
                        // in Vector3In stays as it was.
                        Vector3 v = (Vector3)Vector3In.Value;
                        // Example: v (1,2,3) scaled by (2,0,4) becomes (2,0,12).
                        v.Scale((Vector3)scaleIn.Value);
                        scaleOut.Value = scaleIn.Value;
                        result.Value = (Vector3)v;
                                    base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
