/*
 * Clamps a vector's length with Vector3.ClampMagnitude. In shortens vector to at most maxLength
 * while keeping its direction and stores that in result. It echoes both inputs to their outputs
 * and then activates the default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ClampMagnitude", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.ClampMagnitude()

Input parameters:
 - vector (Vector3)
 - maxLength (Single)

Output parameters:
 - vector (Vector3)
 - maxLength (Single)
 - result (Vector3)
")]
    public class Vector3ClampMagnitudeDo : LogicBlock
    {
        public Variable vectorIn = null;
        public Variable vectorOut = null;

        public Variable maxLengthIn = null;
        public Variable maxLengthOut = null;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
        public Variable result = null;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
                        // Example: vector (3,4,0) has length 5, so maxLength 2 gives (1.2,1.6,0),
                        // while maxLength 10 returns (3,4,0) unchanged.
                        result.Value = (Vector3)Vector3.ClampMagnitude((Vector3)vectorIn.Value,(float)maxLengthIn.Value);
                        vectorOut.Value = vectorIn.Value;
                        maxLengthOut.Value = maxLengthIn.Value;
                                    // All outputs are assigned before the triggers run, so
                                    // anything those calls start reads this run's values.
                                    base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
