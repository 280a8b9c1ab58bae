/*
 * Adds a sourceRect to the nine-slice Graphics.DrawTexture so that only part of the texture is
 * drawn. In unboxes two Rects and four Int32 borders, casts the texture, draws, copies all seven
 * inputs to their outputs and then activates its triggers. Because the draw comes first, any
 * failed cast leaves the previous output values in place.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Graphics.DrawTexture()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - sourceRect (Rect)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - sourceRect (Rect)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n")]
    [VisualLogicBlock("DrawTexture", "UnityEngine/Graphics", ParentName = "Graphics Do")]
    public class GraphicsDrawTextureDo4 : LogicBlock
    {
    	
        [Parameter(VariableType.Input, typeof(UnityEngine.Rect), Name = "screenRect")]
        public Variable screenRectIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Rect), Name = "screenRect")]
        public Variable screenRectOut;
            
        public Variable textureIn;

        public Variable textureOut;
            
        /// <summary>
        /// sourceRect is in normalized texture coordinates with (0,0) at the bottom left, not in
        /// pixels.
        /// </summary>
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
            
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            
            // Example: sourceRect (0.5, 0, 0.5, 1) takes the right half of a 64 by 64 texture, a
            // 32 by 64 region. That region is stretched into screenRect with the borders kept
            // unscaled.
            Graphics.DrawTexture((UnityEngine.Rect)this.screenRectIn.Value,(UnityEngine.Texture)this.textureIn.Value,(UnityEngine.Rect)this.sourceRectIn.Value,(System.Int32)this.leftBorderIn.Value,(System.Int32)this.rightBorderIn.Value,(System.Int32)this.topBorderIn.Value,(System.Int32)this.bottomBorderIn.Value);

            screenRectOut.Value = screenRectIn.Value;

            textureOut.Value = textureIn.Value;

            // Passed through untouched; the normalized values are not converted to pixels.
            sourceRectOut.Value = sourceRectIn.Value;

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
