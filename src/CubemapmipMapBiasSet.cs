/*
 * Logic block that sets mipMapBias on a Cubemap and passes the instance on through CubemapOut. A
 * negative bias makes sampling favour sharper mip levels and a positive one blurrier ones. A
 * missing Cubemap writes an error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("mipMapBias", "UnityEngine/Cubemap", ParentName = "[Inherited] Cubemap Set")]
    [VisualLogicBlockDescription("Sets mipMapBias (Single) property of Cubemap")]
    public class CubemapmipMapBiasSet : LogicBlock
    {
        public Variable CubemapIn;
        public Variable mipMapBiasIn;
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
            if ((flag3 = !allIsValidFlag))
            {
                this.errorMessage.Value = "Cubemap is NULL";
                this.ActivateTrigger("Error");
            }
            else if ((flag3 = (allIsValidFlag == flag2)))
            {
                // Unboxing demands an exact boxed float. A boxed double such as 0.5 throws
                // InvalidCastException even though the number fits, and nothing on the Cubemap is
                // changed.
                local0.mipMapBias = ((float) mipMapBiasIn.Value);
                CubemapOut.Value = local0;
                this.ActivateTrigger();
            }
        }
    }
}
