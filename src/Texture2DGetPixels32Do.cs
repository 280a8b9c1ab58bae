/*
 * Reads one mip level of a texture as a Color32 array. In rejects a missing texture through the
 * Error trigger; otherwise it stores the array in result and echoes the mip level.
 */
using System;

using Obvobex.Elrivik.Runtime;

// this file is auto-generated from Unity API only for iOS

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.GetPixels32()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - miplevel (Int32)\r\n\r\nOutput parameters:\r\n - miplevel (Int32)\r\n - result (Color32[])\r\n")]
    [VisualLogicBlock("GetPixels32", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    public class Texture2DGetPixels32Do :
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

            // The array matches the chosen level's size: a 256×256 texture at miplevel 2 is 64×64,
            // giving 4096 entries. Unity rejects the call when the texture is not readable.
            result.Value = tex2D.GetPixels32((System.Int32)miplevelIn.Value);

            miplevelOut.Value = miplevelIn.Value;

            ActivateTrigger();
        }
    }
}
