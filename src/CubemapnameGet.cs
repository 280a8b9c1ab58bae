/*
 * Obsolete logic block that reads a Cubemap's name into nameOut. A null check guards the read,
 * sending a missing Cubemap to an error message and the Error trigger; the default trigger fires
 * on success.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/Cubemap", ParentName = "[Inherited] Cubemap Get")]
    [VisualLogicBlockDescription("Return name (String) property of Cubemap")]
    [Obsolete]
    public class CubemapnameGet : LogicBlock
    {
        public Variable CubemapIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "name")]
        public Variable nameOut;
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
            // When the input is null, not a Cubemap, or a destroyed Unity object, the Error branch
            // runs and nameOut keeps its earlier value; the else-if is then skipped.
            if ((flag3 = !allIsValidFlag))
            {
                this.errorMessage.Value = "Cubemap is NULL";
                this.ActivateTrigger("Error");
            }
            else if ((flag3 = (allIsValidFlag == flag2)))
            {
                nameOut.Value = local0.name;
                this.ActivateTrigger();
            }
        }
    }
}
