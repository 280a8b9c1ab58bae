/*
 * Obsolete logic block that assigns hideFlags on a Cubemap from hideFlagsIn and passes the same
 * instance on through CubemapOut. With no Cubemap it writes an error message and fires Error;
 * otherwise it sets the flags and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/Cubemap", ParentName = "[Inherited] Cubemap Set"), VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Cubemap"), Obsolete]
    public class CubemaphideFlagsSet : LogicBlock
    {
        public Variable CubemapIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof (HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        public Variable CubemapOut;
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
            // The else-if after this branch is reached only with allIsValidFlag true, so it always
            // passes, and exactly one trigger fires per call.
            if ((flag3 = !allIsValidFlag))
            {
                this.errorMessage.Value = "Cubemap is NULL";
                this.ActivateTrigger("Error");
            }
            else if ((flag3 = (allIsValidFlag == flag2)))
            {
                // The unboxing cast accepts a boxed HideFlags or its underlying int, and it throws
                // for other types before any flag changes.
                local0.hideFlags = ((HideFlags) hideFlagsIn.Value);
                CubemapOut.Value = local0;
                this.ActivateTrigger();
            }
        }
    }
}
