/*
 * Reads mip level 0 of a texture as a floating-point Color array into result. A missing or
 * non-texture input instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

// this file is auto-generated from Unity API only for iOS

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.GetPixels()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n\r\nOutput parameters:\r\n - result (Color[])\r\n")]
    [VisualLogicBlock("GetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    public class Texture2DGetPixelsDo :
        LogicBlock
    {
        public Variable Texture2DIn;

        [Parameter(VariableType.DataOut, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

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

            // Each entry is a Color with float channels, which takes four times the memory of
            // Color32. A 128×64 texture yields 8192 entries laid out left to right, bottom to top.
            result.Value = tex2D.GetPixels();

            ActivateTrigger();
        }
    }
}
