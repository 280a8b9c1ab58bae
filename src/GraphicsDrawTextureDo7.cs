/*
 * Wraps the Graphics.DrawTexture overload with every option at once: screen rectangle, texture,
 * normalized source region, four pixel borders, tint colour and Material. In casts the nine inputs
 * in argument order, draws once and copies each input to its output. It then calls ActivateTrigger
 * and ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Graphics.DrawTexture()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - sourceRect (Rect)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n - color (Color)\r\n - mat (Material)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - sourceRect (Rect)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n - color (Color)\r\n - mat (Material)\r\n")]
    [VisualLogicBlock("DrawTexture", "UnityEngine/Graphics", ParentName = "Graphics Do")]
    public class GraphicsDrawTextureDo7 : LogicBlock
    {
    	
        [Parameter(VariableType.Input, typeof(UnityEngine.Rect), Name = "screenRect")]
        public Variable screenRectIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Rect), Name = "screenRect")]
        public Variable screenRectOut;
            
        public Variable textureIn;

        public Variable textureOut;
            
        public Variable sourceRectIn;

        public Variable sourceRectOut;
            
        public Variable leftBorderIn;

        public Variable leftBorderOut;
            
        public Variable rightBorderIn;

        public Variable rightBorderOut;
            
        public Variable topBorderIn;

        public Variable topBorderOut;
            
        public Variable bottomBorderIn;

        public Variable bottomBorderOut;
            
        /// <summary>
        /// Color and the two Rects are unboxed, so each needs a value set before In runs. Only
        /// texture and mat pass their casts when null.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.Color), Name = "color")]
        public Variable colorIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Color), Name = "color")]
        public Variable colorOut;
            
        public Variable matIn;

        public Variable matOut;
            
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            
            // Example: take screenRect (0, 0, 300, 40), sourceRect (0, 0, 1, 1) and borders of 10,
            // 10, 4 and 4 on a 64 by 16 texture. The 10-pixel sides and the 4-pixel top and bottom
            // stay unscaled, and the 44 by 8 centre stretches to 280 by 32.
            Graphics.DrawTexture((UnityEngine.Rect)this.screenRectIn.Value,(UnityEngine.Texture)this.textureIn.Value,(UnityEngine.Rect)this.sourceRectIn.Value,(System.Int32)this.leftBorderIn.Value,(System.Int32)this.rightBorderIn.Value,(System.Int32)this.topBorderIn.Value,(System.Int32)this.bottomBorderIn.Value,(UnityEngine.Color)this.colorIn.Value,(UnityEngine.Material)this.matIn.Value);

            screenRectOut.Value = screenRectIn.Value;

            textureOut.Value = textureIn.Value;

            sourceRectOut.Value = sourceRectIn.Value;

            leftBorderOut.Value = leftBorderIn.Value;

            rightBorderOut.Value = rightBorderIn.Value;

            topBorderOut.Value = topBorderIn.Value;

            bottomBorderOut.Value = bottomBorderIn.Value;

            colorOut.Value = colorIn.Value;

            matOut.Value = matIn.Value;
    		// All nine outputs are set before either trigger call, and a throw in any cast above
    		// skips them all.
    		ActivateTrigger();
            ActivateCustomTriggers();	
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }	
    }
}
