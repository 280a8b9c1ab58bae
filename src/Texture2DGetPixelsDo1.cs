/*
 * Reads a chosen mip level of a texture as a Color array. After the null check, the level is cast
 * from the miplevel input, the pixels go to result, and the level is echoed.
 */
using System;

using Obvobex.Elrivik.Runtime;

// this file is auto-generated from Unity API only for iOS

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.GetPixels()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - miplevel (Int32)\r\n\r\nOutput parameters:\r\n - miplevel (Int32)\r\n - result (Color[])\r\n")]
    [VisualLogicBlock("GetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    public class Texture2DGetPixelsDo1 :
        LogicBlock
    {
        public Variable Texture2DIn;

        [Parameter(VariableType.DataOut, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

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

            // Each side of level n is max(1, size >> n), so for a 512×256 texture, miplevel 3
            // gives 64×32 = 2048 colors. miplevelIn must hold an Int32, or the unboxing cast
            // throws.
            result.Value = tex2D.GetPixels((System.Int32)miplevelIn.Value);

            miplevelOut.Value = miplevelIn.Value;

            ActivateTrigger();
        }
    }
}
