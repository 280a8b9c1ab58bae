/*
 * Picks per-axis minima with Vector3.Min. In builds result from the smaller of each pair of
 * matching components in lhs and rhs and mirrors both inputs onto their outputs. It then activates
 * the default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Min", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Min()

Input parameters:
 - lhs (Vector3)
 - rhs (Vector3)

Output parameters:
 - lhs (Vector3)
 - rhs (Vector3)
 - result (Vector3)
")]
    public class Vector3MinDo : LogicBlock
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
                        // Each axis is chosen on its own: (1,5,2) and (3,0,4) give (1,0,2). Equal
                        // inputs yield that same vector.
                        result.Value = (Vector3)Vector3.Min((Vector3)lhsIn.Value,(Vector3)rhsIn.Value);
                        lhsOut.Value = lhsIn.Value;
                        rhsOut.Value = rhsIn.Value;
                                    // The triggers fire only after result and both echoes hold
                                    // this run's values.
                                    base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
