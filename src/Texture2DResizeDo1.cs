/*
 * Resizes a texture to a new width and height while keeping its format and mipmap setting, and
 * branches on the Boolean result. True fires the no-argument trigger, and false fires FALSE.
 */
using System;

using Obvobex.Elrivik.Runtime;

// this file is auto-generated from Unity API only for iOS

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.Resize()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - width (Int32)\r\n - height (Int32)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - result (Boolean)\r\n")]
    [VisualLogicBlock("Resize", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    public class Texture2DResizeDo1 :
        LogicBlock
    {
        public Variable Texture2DIn;

        [Parameter(VariableType.DataOut, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable widthIn;
        public Variable widthOut;

        public Variable heightIn;
        public Variable heightOut;

        [Parameter(VariableType.DataOut, typeof(System.Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");

        }

        [EntryTrigger]
        public void In()
        {
            // This is a direct cast without a null check, so the Error path and errorMessage are
            // never used, and a non-texture value throws.
            UnityEngine.Texture2D tex2D = (UnityEngine.Texture2D)Texture2DIn.Value;

            // Pixel data is undefined afterwards, so a 64×64 texture resized to 128×32 must be
            // refilled with 4096 new pixels before it shows anything meaningful.
            result.Value = tex2D.Resize((System.Int32)widthIn.Value, (System.Int32)heightIn.Value);

            widthOut.Value = widthIn.Value;
            heightOut.Value = heightIn.Value;
            if ((System.Boolean)result.Value)
            {
                ActivateTrigger();
                return;
            }
            ActivateTrigger("FALSE");
        }
    }
}
