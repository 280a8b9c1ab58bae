/*
 * Reads a rectangular block of pixels from one mip level of a texture. In routes a missing texture
 * to Error with a message. Otherwise it unboxes the five integers, stores the block in result, and
 * copies each integer input to its matching output.
 */
using System;

using Obvobex.Elrivik.Runtime;

// this file is auto-generated from Unity API only for iOS

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.GetPixels()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - x (Int32)\r\n - y (Int32)\r\n - blockWidth (Int32)\r\n - blockHeight (Int32)\r\n - miplevel (Int32)\r\n\r\nOutput parameters:\r\n - x (Int32)\r\n - y (Int32)\r\n - blockWidth (Int32)\r\n - blockHeight (Int32)\r\n - miplevel (Int32)\r\n - result (Color[])\r\n")]
    [VisualLogicBlock("GetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    public class Texture2DGetPixelsDo2 :
        LogicBlock
    {
        public Variable Texture2DIn;

        [Parameter(VariableType.DataOut, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable xIn;
        public Variable xOut;

        public Variable yIn;
        public Variable yOut;

        public Variable blockWidthIn;
        public Variable blockWidthOut;

        public Variable blockHeightIn;
        public Variable blockHeightOut;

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

            // x and y give the block's lower-left corner in pixels of that mip level, and the
            // array has blockWidth × blockHeight entries. For example, x 8, y 4, width 16 and
            // height 2 give 32 colors, row by row. The block must lie inside the level's size.
            result.Value = tex2D.GetPixels((System.Int32)xIn.Value, (System.Int32)yIn.Value, (System.Int32)blockWidthIn.Value, (System.Int32)blockHeightIn.Value, (System.Int32)miplevelIn.Value);

            xOut.Value = xIn.Value;
            yOut.Value = yIn.Value;
            blockWidthOut.Value = blockWidthIn.Value;
            blockHeightOut.Value = blockHeightIn.Value;
            miplevelOut.Value = miplevelIn.Value;

            ActivateTrigger();
        }
    }
}
