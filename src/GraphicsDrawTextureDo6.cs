/*
 * Wraps the Graphics.DrawTexture overload that adds a Color to the source region and nine-slice
 * borders. In unboxes screenRect, sourceRect, the four Int32 borders and the Color, and casts the
 * texture. It then draws with that tint, mirrors every input to its output and activates both
 * kinds of trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Graphics.DrawTexture()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - sourceRect (Rect)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n - color (Color)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - sourceRect (Rect)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n - color (Color)\r\n")]
    [VisualLogicBlock("DrawTexture", "UnityEngine/Graphics", ParentName = "Graphics Do")]
    public class GraphicsDrawTextureDo6 : LogicBlock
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
        /// Color is a struct, so an unset colorIn makes the unboxing cast in In throw rather than
        /// fall back to a default colour.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.Color), Name = "color")]
        public Variable colorIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Color), Name = "color")]
        public Variable colorOut;
            
        /// <summary>
        /// Registers Exit as the only named output trigger; In activates it together with any
        /// custom triggers.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            
            // The colour modulates the drawn texture. It is unboxed like the Rects, so colorIn
            // must hold a Color: a boxed Color32 throws here.
            Graphics.DrawTexture((UnityEngine.Rect)this.screenRectIn.Value,(UnityEngine.Texture)this.textureIn.Value,(UnityEngine.Rect)this.sourceRectIn.Value,(System.Int32)this.leftBorderIn.Value,(System.Int32)this.rightBorderIn.Value,(System.Int32)this.topBorderIn.Value,(System.Int32)this.bottomBorderIn.Value,(UnityEngine.Color)this.colorIn.Value);

            screenRectOut.Value = screenRectIn.Value;

            textureOut.Value = textureIn.Value;

            sourceRectOut.Value = sourceRectIn.Value;

            leftBorderOut.Value = leftBorderIn.Value;

            rightBorderOut.Value = rightBorderIn.Value;

            topBorderOut.Value = topBorderIn.Value;

            bottomBorderOut.Value = bottomBorderIn.Value;

            // Copied last so that the outputs match the arguments just drawn before the triggers
            // run.
            colorOut.Value = colorIn.Value;
    		ActivateTrigger();
            ActivateCustomTriggers();	
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }	
    }
}
