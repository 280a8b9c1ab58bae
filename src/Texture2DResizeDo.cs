/*
 * Reallocates a texture to a new size, format and mipmap setting, and branches on Unity's Boolean
 * result. In casts the texture directly, calls Resize with all four inputs, and echoes them to
 * their outputs. It then fires the no-argument trigger when result is true and FALSE otherwise;
 * only TRUE and FALSE are registered.
 */
using System;

using Obvobex.Elrivik.Runtime;

// this file is auto-generated from Unity API only for iOS

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Resize", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    [VisualLogicBlockDescription("Texture2D.Resize()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - width (Int32)\r\n - height (Int32)\r\n - format (TextureFormat)\r\n - hasMipMap (Boolean)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - format (TextureFormat)\r\n - hasMipMap (Boolean)\r\n - result (Boolean)\r\n")]
    public class Texture2DResizeDo :
        LogicBlock
    {
        public Variable Texture2DIn;

        [Parameter(VariableType.DataOut, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable widthIn;
        public Variable widthOut;

        public Variable heightIn;
        public Variable heightOut;

        public Variable formatIn;
        public Variable formatOut;

        public Variable hasMipMapIn;
        public Variable hasMipMapOut;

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
            // There is no null check here, so errorMessage stays unset, and a missing texture
            // fails inside the Resize call rather than through a trigger.
            UnityEngine.Texture2D tex2D = (UnityEngine.Texture2D)Texture2DIn.Value;

            // formatIn is unboxed as a TextureFormat. After resizing, the old pixel contents are
            // undefined, so the pixels have to be written again and applied before use.
            result.Value = tex2D.Resize((System.Int32)widthIn.Value, (System.Int32)heightIn.Value, (UnityEngine.TextureFormat)formatIn.Value, (System.Boolean)hasMipMapIn.Value);

            widthOut.Value = widthIn.Value;
            heightOut.Value = heightIn.Value;
            formatOut.Value = formatIn.Value;
            hasMipMapOut.Value = hasMipMapIn.Value;
            if ((System.Boolean)result.Value)
            {
                ActivateTrigger();
                return;
            }
            ActivateTrigger("FALSE");
        }
    }
}
