/*
 * Wraps the Graphics.DrawTexture overload that takes a screen rectangle, texture, normalized
 * source region, four pixel borders and a Material. In performs the eight casts in argument order
 * and draws. It then copies each input to its output and activates the default and custom
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Graphics.DrawTexture()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - sourceRect (Rect)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n - mat (Material)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - sourceRect (Rect)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n - mat (Material)\r\n")]
    [VisualLogicBlock("DrawTexture", "UnityEngine/Graphics", ParentName = "Graphics Do")]
    public class GraphicsDrawTextureDo5 : LogicBlock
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
        /// mat is cast last. A null material passes the reference cast, while the value-type casts
        /// before it throw on an unset variable.
        /// </summary>
        public Variable matIn;

        public Variable matOut;
            
        /// <summary>
        /// Registers Exit as the block's only named output trigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            
            // Any cast that throws stops In here, so the draw, all outputs and both trigger calls
            // are skipped for that activation.
            Graphics.DrawTexture((UnityEngine.Rect)this.screenRectIn.Value,(UnityEngine.Texture)this.textureIn.Value,(UnityEngine.Rect)this.sourceRectIn.Value,(System.Int32)this.leftBorderIn.Value,(System.Int32)this.rightBorderIn.Value,(System.Int32)this.topBorderIn.Value,(System.Int32)this.bottomBorderIn.Value,(UnityEngine.Material)this.matIn.Value);

            screenRectOut.Value = screenRectIn.Value;

            textureOut.Value = textureIn.Value;

            // sourceRect (0, 0, 1, 1) is the whole texture; (0, 0, 0.25, 0.25) is its bottom-left
            // sixteenth.
            sourceRectOut.Value = sourceRectIn.Value;

            leftBorderOut.Value = leftBorderIn.Value;

            rightBorderOut.Value = rightBorderIn.Value;

            topBorderOut.Value = topBorderIn.Value;

            bottomBorderOut.Value = bottomBorderIn.Value;

            matOut.Value = matIn.Value;
    		// Triggers are activated only after all eight outputs are set.
    		ActivateTrigger();
            ActivateCustomTriggers();	
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }	
    }
}
