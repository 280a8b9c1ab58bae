/*
 * Reads a rectangular block of pixels from mip level 0 of a texture. A missing texture goes to the
 * Error trigger with a message. Otherwise the four coordinates are unboxed, the block is stored in
 * result, and each coordinate input is echoed to its output.
 */
using System;

using Obvobex.Elrivik.Runtime;

// this file is auto-generated from Unity API only for iOS

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.GetPixels()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - x (Int32)\r\n - y (Int32)\r\n - blockWidth (Int32)\r\n - blockHeight (Int32)\r\n\r\nOutput parameters:\r\n - x (Int32)\r\n - y (Int32)\r\n - blockWidth (Int32)\r\n - blockHeight (Int32)\r\n - result (Color[])\r\n")]
    [VisualLogicBlock("GetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    public class Texture2DGetPixelsDo3 :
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

            // The array has blockWidth × blockHeight entries ordered left to right, bottom to top.
            // On a 64×64 texture, x 60, y 0, width 4 and height 4 read the bottom-right corner
            // into 16 colors; a width of 8 there would reach past the edge.
            result.Value = tex2D.GetPixels((System.Int32)xIn.Value, (System.Int32)yIn.Value, (System.Int32)blockWidthIn.Value, (System.Int32)blockHeightIn.Value);

            xOut.Value = xIn.Value;
            yOut.Value = yIn.Value;
            blockWidthOut.Value = blockWidthIn.Value;
            blockHeightOut.Value = blockHeightIn.Value;

            ActivateTrigger();
        }
    }
}
