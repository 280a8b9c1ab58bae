/*
 * Calls the nine-slice form of Graphics.DrawTexture, in which four pixel borders stay unscaled
 * while the middle of the texture stretches to fill screenRect. In unboxes the rectangle and the
 * four Int32 borders, draws, copies all six inputs onto their outputs in declaration order and
 * then activates the default and custom triggers. A failed cast aborts In before any output is
 * written.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("DrawTexture", "UnityEngine/Graphics", ParentName = "Graphics Do")]
    [VisualLogicBlockDescription("Graphics.DrawTexture()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n")]
    public class GraphicsDrawTextureDo2 : LogicBlock
    {
    	
        [Parameter(VariableType.Input, typeof(UnityEngine.Rect), Name = "screenRect")]
        public Variable screenRectIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Rect), Name = "screenRect")]
        public Variable screenRectOut;
            
        public Variable textureIn;

        public Variable textureOut;
            
        /// <summary>
        /// Each border count is the number of texture pixels on that edge that are drawn at their
        /// original size.
        /// </summary>
        public Variable leftBorderIn;

        public Variable leftBorderOut;
            
        public Variable rightBorderIn;

        public Variable rightBorderOut;
            
        public Variable topBorderIn;

        public Variable topBorderOut;
            
        public Variable bottomBorderIn;

        public Variable bottomBorderOut;
            
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            
            // Example: a 32 by 32 texture with all borders set to 8, drawn into a 200 by 100
            // rectangle, keeps its 8-pixel edges. Only the 16 by 16 centre stretches, to 184 by
            // 84.
            Graphics.DrawTexture((UnityEngine.Rect)this.screenRectIn.Value,(UnityEngine.Texture)this.textureIn.Value,(System.Int32)this.leftBorderIn.Value,(System.Int32)this.rightBorderIn.Value,(System.Int32)this.topBorderIn.Value,(System.Int32)this.bottomBorderIn.Value);

            screenRectOut.Value = screenRectIn.Value;

            textureOut.Value = textureIn.Value;

            leftBorderOut.Value = leftBorderIn.Value;

            rightBorderOut.Value = rightBorderIn.Value;

            topBorderOut.Value = topBorderIn.Value;

            bottomBorderOut.Value = bottomBorderIn.Value;
    		ActivateTrigger();
            ActivateCustomTriggers();	
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }	
    }
}
