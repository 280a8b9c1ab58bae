/*
 * Logic block that reads texelSize, the size of one texel in UV units, from a Cubemap into
 * texelsizeOut. When the Cubemap is missing, it writes an error message and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("texelSize", "UnityEngine/Cubemap", ParentName = "[Inherited] Cubemap Get")]
    [VisualLogicBlockDescription("Return texelSize (Vector2) property of Cubemap")]
    public class CubemaptexelSizeGet : LogicBlock
    {
        public Variable CubemapIn;
        public Variable texelsizeOut;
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
            // A destroyed Cubemap counts as null here through Unity's == overload, so it also
            // takes the Error path.
            if ((flag3 = !allIsValidFlag))
            {
                this.errorMessage.Value = "Cubemap is NULL";
                this.ActivateTrigger("Error");
            }
            else if ((flag3 = (allIsValidFlag == flag2)))
            {
                // texelSize is (1/width, 1/height), so a 256-pixel cubemap gives the Vector2
                // (0.00390625, 0.00390625).
                texelsizeOut.Value = local0.texelSize;
                this.ActivateTrigger();
            }
        }
    }
}
