/*
 * Obsolete logic block that renames a Cubemap from nameIn and passes the same instance on through
 * CubemapOut. A missing Cubemap instead writes an error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/Cubemap", ParentName = "[Inherited] Cubemap Set"), VisualLogicBlockDescription("Sets name (String) property of Cubemap"), Obsolete]
    public class CubemapnameSet : LogicBlock
    {
        public Variable CubemapIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof (string), Name = "name")]
        public Variable nameIn;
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
            // The matching else-if runs only when allIsValidFlag is true, so its test always
            // succeeds and every call fires just one of the two triggers.
            if ((flag3 = !allIsValidFlag))
            {
                this.errorMessage.Value = "Cubemap is NULL";
                this.ActivateTrigger("Error");
            }
            else if ((flag3 = (allIsValidFlag == flag2)))
            {
                // The cast throws if nameIn holds a non-string, while a null value passes the cast
                // and is handed to the name setter.
                local0.name = ((string) nameIn.Value);
                CubemapOut.Value = local0;
                this.ActivateTrigger();
            }
        }
    }
}
