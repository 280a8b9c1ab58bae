/*
 * Writes a Color32 array over mip level 0 of a texture, and rejects a missing texture through the
 * Error trigger with a message. It then echoes the colors and returns the same texture in result.
 */
using Obvobex.Elrivik.Runtime;

// this file is auto-generated from Unity API only for iOS

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.SetPixels32()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - colors (Color32[])\r\n\r\nOutput parameters:\r\n - colors (Color32[])\r\n")]
    [VisualLogicBlock("SetPixels32", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    public class Texture2DSetPixels32Do1 :
        LogicBlock
    {
        public Variable Texture2DIn;

        [Parameter(VariableType.DataOut, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable colorsIn;
        public Variable colorsOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Texture2D tex2D = Texture2DIn.Value as UnityEngine.Texture2D;

            if (tex2D == null)
            {
                errorMessage.Value = "Texture2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // colors needs width × height entries ordered left to right, bottom to top, which is
            // 4096 for a 64×64 texture. The change is not rendered until Apply uploads it.
            tex2D.SetPixels32((UnityEngine.Color32[])colorsIn.Value);

            colorsOut.Value = colorsIn.Value;
            result.Value = tex2D;

            ActivateTrigger();
        }
    }
}
