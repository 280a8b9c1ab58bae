/*
 * Projects one vector onto another via Vector3.Project. In projects vector onto the line along
 * onNormal and stores that in result. It echoes both inputs and activates the default and custom
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Project", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Project()

Input parameters:
 - vector (Vector3)
 - onNormal (Vector3)

Output parameters:
 - vector (Vector3)
 - onNormal (Vector3)
 - result (Vector3)
")]
    public class Vector3ProjectDo : LogicBlock
    {
        public Variable vectorIn = null;
        public Variable vectorOut = null;

        public Variable onNormalIn = null;
        public Variable onNormalOut = null;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
        public Variable result = null;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
                        // onNormal need not be unit length because only its direction counts:
                        // (2,3,0) onto (5,0,0) gives (2,0,0). A zero onNormal gives the zero
                        // vector.
                        result.Value = (Vector3)Vector3.Project((Vector3)vectorIn.Value,(Vector3)onNormalIn.Value);
                        vectorOut.Value = vectorIn.Value;
                        onNormalOut.Value = onNormalIn.Value;
                                    // Outputs are complete before the triggers fire.
                                    base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
