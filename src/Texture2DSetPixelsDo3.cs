/*
 * Writes a rectangle of Color values into mip level 0 of a texture. In sends a missing texture to
 * Error with a message. Otherwise it unboxes the four integers and the colors array, writes the
 * block, echoes all five inputs, and returns the same texture in result.
 */
using System;

using Obvobex.Elrivik.Runtime;

// this file is auto-generated from Unity API only for iOS

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.SetPixels()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - x (Int32)\r\n - y (Int32)\r\n - blockWidth (Int32)\r\n - blockHeight (Int32)\r\n - colors (Color[])\r\n\r\nOutput parameters:\r\n - x (Int32)\r\n - y (Int32)\r\n - blockWidth (Int32)\r\n - blockHeight (Int32)\r\n - colors (Color[])\r\n")]
    [VisualLogicBlock("SetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    public class Texture2DSetPixelsDo3 :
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

        [Parameter(VariableType.DataIn, typeof(UnityEngine.Color[]), Name = "colors")]
        public Variable colorsIn;
        [Parameter(VariableType.DataOut, typeof(UnityEngine.Color[]), Name = "colors")]
        public Variable colorsOut;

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

            // colors must have blockWidth × blockHeight entries, row by row from the bottom-left
            // of the block. For example, x 10, y 20, width 3 and height 2 write pixels 10 to 12 on
            // rows 20 and 21 from 6 colors. The rectangle must fit inside the texture, and the
            // writes show only after Apply.
            tex2D.SetPixels((System.Int32)xIn.Value, (System.Int32)yIn.Value, (System.Int32)blockWidthIn.Value, (System.Int32)blockHeightIn.Value, (UnityEngine.Color[])colorsIn.Value);

            xOut.Value = xIn.Value;
            yOut.Value = yIn.Value;
            blockWidthOut.Value = blockWidthIn.Value;
            blockHeightOut.Value = blockHeightIn.Value;
            colorsOut.Value = colorsIn.Value;
            // result holds the same instance, not a copy, so any block reading it sees the pixels
            // just written.
            result.Value = tex2D;

            ActivateTrigger();
        }
    }
}
