/*
 * Exposes Texture2D.Apply(updateMipmaps) as a visual logic block. In rejects a missing texture
 * through the Error trigger; otherwise it uploads pending pixel edits, keeps the texture readable,
 * and echoes the flag and the texture.
 */
using System;

using Obvobex.Elrivik.Runtime;

// this file is auto-generated from Unity API only for iOS

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Apply", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    [VisualLogicBlockDescription("Texture2D.Apply()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - updateMipmaps (Boolean)\r\n\r\nOutput parameters:\r\n - updateMipmaps (Boolean)\r\n")]
    public class Texture2DApplyDo1 :
        LogicBlock
    {
        public Variable Texture2DIn;

        [Parameter(VariableType.DataOut, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable updateMipmapsIn;
        public Variable updateMipmapsOut;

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

            // updateMipmapsIn must hold a Boolean, because the unboxing cast throws for null or
            // any other type, and that exception bypasses the Error trigger. When the flag is
            // true, Unity regenerates the lower mip levels from level 0.
            tex2D.Apply((System.Boolean)updateMipmapsIn.Value);

            updateMipmapsOut.Value = updateMipmapsIn.Value;
            result.Value = tex2D;

            ActivateTrigger();
        }
    }
}
