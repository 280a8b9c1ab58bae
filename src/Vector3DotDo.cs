/*
 * Takes a dot product via Vector3.Dot. In multiplies lhs and rhs component by component, sums the
 * products into result and echoes both inputs. It then activates the default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Dot", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Dot()

Input parameters:
 - lhs (Vector3)
 - rhs (Vector3)

Output parameters:
 - lhs (Vector3)
 - rhs (Vector3)
 - result (Single)
")]
    public class Vector3DotDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Vector3), Name = "lhs")]
        public Variable lhsIn = null;
        public Variable lhsOut = null;

        [Parameter(VariableType.Input, typeof(Vector3), Name = "rhs")]
        public Variable rhsIn = null;
        public Variable rhsOut = null;

        [Parameter(VariableType.Output, typeof(float), Name = "result")]
        public Variable result = null;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
                        // Example: (1,2,3)·(4,5,6) = 4+10+18 = 32. Perpendicular inputs give 0,
                        // and opposite unit vectors give -1.
                        result.Value = (float)Vector3.Dot((Vector3)lhsIn.Value,(Vector3)rhsIn.Value);
                        lhsOut.Value = lhsIn.Value;
                        rhsOut.Value = rhsIn.Value;
                                    // Triggers fire only after result and both echoes are
                                    // assigned, so downstream reads see this run's values.
                                    base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
