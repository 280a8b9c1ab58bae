/*
 * Reads mip level 0 of a texture as a Color32 array into result, and sends a missing or
 * non-texture input to the Error trigger with a message.
 */
using Obvobex.Elrivik.Runtime;

// this file is auto-generated from Unity API only for iOS

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.GetPixels32()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n\r\nOutput parameters:\r\n - result (Color32[])\r\n")]
    [VisualLogicBlock("GetPixels32", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    public class Texture2DGetPixels32Do1 :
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

            // The array holds width × height entries laid out left to right, bottom to top, so a
            // 128×64 texture gives 8192 entries. Unity allocates a new array on each call.
            result.Value = tex2D.GetPixels32();

            ActivateTrigger();
        }
    }
}
