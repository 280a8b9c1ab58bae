/*
 * Exposes the parameterless Texture2D.Apply as a visual logic block, which uses Unity's defaults
 * of updating mipmaps and keeping the texture readable. A missing texture goes to the Error
 * trigger with a message.
 */
using Obvobex.Elrivik.Runtime;

// this file is auto-generated from Unity API only for iOS

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.Apply()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n\r\n")]
    [VisualLogicBlock("Apply", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    public class Texture2DApplyDo2 :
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

            // Pixel edits made through SetPixels or SetPixels32 stay on the CPU side and do not
            // show when rendering until this call uploads them.
            tex2D.Apply();

            result.Value = tex2D;

            ActivateTrigger();
        }
    }
}
