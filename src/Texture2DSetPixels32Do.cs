/*
 * Writes a Color32 array into one mip level of a texture. A missing texture goes to Error with a
 * message. Otherwise the colors are written, the colors and level are echoed, and the same texture
 * instance is placed in result.
 */
using System;

using Obvobex.Elrivik.Runtime;

// this file is auto-generated from Unity API only for iOS

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.SetPixels32()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - colors (Color32[])\r\n - miplevel (Int32)\r\n\r\nOutput parameters:\r\n - colors (Color32[])\r\n - miplevel (Int32)\r\n")]
    [VisualLogicBlock("SetPixels32", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    public class Texture2DSetPixels32Do :
        LogicBlock
    {
        public Variable Texture2DIn;

        [Parameter(VariableType.DataOut, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable colorsIn;
        public Variable colorsOut;

        public Variable miplevelIn;
        public Variable miplevelOut;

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

            // The array must cover the whole level: for a 256×256 texture at miplevel 1, that is
            // 128×128 = 16384 entries. The texture must be readable, and the writes stay on the
            // CPU side until Apply runs.
            tex2D.SetPixels32((UnityEngine.Color32[])colorsIn.Value, (System.Int32)miplevelIn.Value);

            colorsOut.Value = colorsIn.Value;
            miplevelOut.Value = miplevelIn.Value;
            result.Value = tex2D;

            ActivateTrigger();
        }
    }
}
