/*
 * Removes one vector's component from another with Vector3.Exclude. In strips from fromThat its
 * component along excludeThis and writes the remainder to result. It passes both inputs through to
 * their outputs and activates the default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Exclude", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Exclude()

Input parameters:
 - excludeThis (Vector3)
 - fromThat (Vector3)

Output parameters:
 - excludeThis (Vector3)
 - fromThat (Vector3)
 - result (Vector3)
")]
    public class Vector3ExcludeDo : LogicBlock
    {
        public Variable excludeThisIn = null;
        public Variable excludeThisOut = null;

        public Variable fromThatIn = null;
        public Variable fromThatOut = null;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
        public Variable result = null;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
                        // Argument order is excludeThis first, and the result equals fromThat
                        // minus its projection on excludeThis. For example, excludeThis (0,1,0)
                        // and fromThat (2,3,0) give (2,0,0). A zero excludeThis leaves fromThat
                        // unchanged.
                        result.Value = (Vector3)Vector3.Exclude((Vector3)excludeThisIn.Value,(Vector3)fromThatIn.Value);
                        excludeThisOut.Value = excludeThisIn.Value;
                        fromThatOut.Value = fromThatIn.Value;
                                    base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
