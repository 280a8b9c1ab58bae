/*
 * Normalizes a single Vector3 input with the instance method and writes it to result, then
 * activates the default and custom triggers. Unlike the static-call Normalize block, it has no
 * pass-through output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Normalize", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Normalize()

Input parameters:
 - Vector3 Instance (Vector3)

")]
    public class Vector3NormalizeDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Vector3), Name = "Vector3 Instance")]
        public Variable Vector3In = null;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "Vector3")]
        public Variable result = null;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
                        // Vector3 is a struct, so v is a copy, and Normalize on the next line
                        // changes only v, not the value held by Vector3In. For example, (0,0,2)
                        // becomes (0,0,1).
                        Vector3 v = (Vector3)Vector3In.Value;
                        v.Normalize();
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
