/*
 * Obsolete logic block that reads a Cubemap's hideFlags into hideflagsOut; these flags decide how
 * Unity shows, saves and unloads the object. A missing Cubemap writes an error message and fires
 * Error; otherwise the default trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/Cubemap", ParentName = "[Inherited] Cubemap Get"), VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Cubemap"), Obsolete]
    public class CubemaphideFlagsGet : LogicBlock
    {
        public Variable CubemapIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit", new string[0]);
            this.RegisterOutputTrigger("Error", new string[0]);
        }

        [EntryTrigger]
        public void In()
        {
            bool flag2;
            bool flag3;
            flag2 = true;
            Cubemap local0 = CubemapIn.Value as Cubemap;
            bool allIsValidFlag = local0 != null;
            // flag2 and flag3 only shape the branching. The else-if below is reached only when
            // allIsValidFlag is true, so its test always holds and each call fires exactly one
            // trigger.
            if ((flag3 = !allIsValidFlag))
            {
                this.errorMessage.Value = "Cubemap is NULL";
                this.ActivateTrigger("Error");
            }
            else if ((flag3 = (allIsValidFlag == flag2)))
            {
                hideflagsOut.Value = local0.hideFlags;
                this.ActivateTrigger();
            }
        }
    }
}
