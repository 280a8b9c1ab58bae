/*
 * Normalizes through the static Vector3.Normalize. In writes a unit-length copy of value to result
 * and echoes value unchanged to its output. It then activates the default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Normalize", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Normalize()

Input parameters:
 - value (Vector3)

Output parameters:
 - value (Vector3)
 - result (Vector3)
")]
    public class Vector3NormalizeDo : LogicBlock
    {
        public Variable valueIn = null;
        public Variable valueOut = null;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
        public Variable result = null;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
                        // Example: (3,4,0) becomes (0.6,0.8,0). A zero or extremely short vector
                        // yields the zero vector rather than a division error, so result can have
                        // length 0.
                        result.Value = (Vector3)Vector3.Normalize((Vector3)valueIn.Value);
                        valueOut.Value = valueIn.Value;
                                    base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
