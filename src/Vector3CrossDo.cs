/*
 * Computes a cross product through Vector3.Cross. In reads lhs and rhs, stores their cross product
 * in result and mirrors both inputs onto the Out variables. It then activates the default trigger
 * followed by the custom triggers, which GetUseCustomTriggers reports as in use.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Cross", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Cross()

Input parameters:
 - lhs (Vector3)
 - rhs (Vector3)

Output parameters:
 - lhs (Vector3)
 - rhs (Vector3)
 - result (Vector3)
")]
    public class Vector3CrossDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Vector3), Name = "lhs")]
        public Variable lhsIn = null;
        public Variable lhsOut = null;

        [Parameter(VariableType.Input, typeof(Vector3), Name = "rhs")]
        public Variable rhsIn = null;
        public Variable rhsOut = null;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
        public Variable result = null;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
                        // Order matters: (1,0,0) × (0,1,0) gives (0,0,1), and swapping lhs and rhs
                        // gives (0,0,-1). Parallel inputs give the zero vector.
                        result.Value = (Vector3)Vector3.Cross((Vector3)lhsIn.Value,(Vector3)rhsIn.Value);
                        lhsOut.Value = lhsIn.Value;
                        rhsOut.Value = rhsIn.Value;
                                    base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
