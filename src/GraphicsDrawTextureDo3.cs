/*
 * Nine-slice Graphics.DrawTexture with an explicit Material. In reads screenRect, texture, the
 * four border counts and mat, and draws once. It then mirrors each of those seven inputs to its
 * output before activating the triggers. The borders and material pass through unchanged, so the
 * outputs hold exactly the values used for the draw.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("DrawTexture", "UnityEngine/Graphics", ParentName = "Graphics Do")]
    [VisualLogicBlockDescription("Graphics.DrawTexture()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n - mat (Material)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n - mat (Material)\r\n")]
    public class GraphicsDrawTextureDo3 : LogicBlock
    {
    	
        [Parameter(VariableType.Input, typeof(UnityEngine.Rect), Name = "screenRect")]
        public Variable screenRectIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Rect), Name = "screenRect")]
        public Variable screenRectOut;
            
        public Variable textureIn;

        public Variable textureOut;
            
        /// <summary>
        /// leftBorder counts the texture pixels on the left edge that are drawn without horizontal
        /// stretching.
        /// </summary>
        public Variable leftBorderIn;

        public Variable leftBorderOut;
            
        public Variable rightBorderIn;

        public Variable rightBorderOut;
            
        public Variable topBorderIn;

        public Variable topBorderOut;
            
        public Variable bottomBorderIn;

        public Variable bottomBorderOut;
            
        public Variable matIn;

        public Variable matOut;
            
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            
            // The four Int32 borders must hold boxed ints: a Value of 8f or 8L throws instead of
            // converting. The Material cast lets null through to Unity.
            Graphics.DrawTexture((UnityEngine.Rect)this.screenRectIn.Value,(UnityEngine.Texture)this.textureIn.Value,(System.Int32)this.leftBorderIn.Value,(System.Int32)this.rightBorderIn.Value,(System.Int32)this.topBorderIn.Value,(System.Int32)this.bottomBorderIn.Value,(UnityEngine.Material)this.matIn.Value);

            screenRectOut.Value = screenRectIn.Value;

            textureOut.Value = textureIn.Value;

            leftBorderOut.Value = leftBorderIn.Value;

            rightBorderOut.Value = rightBorderIn.Value;

            topBorderOut.Value = topBorderIn.Value;

            bottomBorderOut.Value = bottomBorderIn.Value;

            // Written last, just before the triggers fire, so every output is complete by the time
            // ActivateTrigger runs.
            matOut.Value = matIn.Value;
    		ActivateTrigger();
            ActivateCustomTriggers();	
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }	
    }
}
