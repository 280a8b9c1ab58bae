/*
 * Draws a texture into a screen rectangle through the two-argument Graphics.DrawTexture. It then
 * copies the rectangle and texture to the outputs and activates the default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Graphics.DrawTexture()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n")]
    [VisualLogicBlock("DrawTexture", "UnityEngine/Graphics", ParentName = "Graphics Do")]
    public class GraphicsDrawTextureDo : LogicBlock
    {
    	
        [Parameter(VariableType.Input, typeof(UnityEngine.Rect), Name = "screenRect")]
        public Variable screenRectIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Rect), Name = "screenRect")]
        public Variable screenRectOut;
            
        public Variable textureIn;

        public Variable textureOut;
            
        /// <summary>
        /// Registers the single Exit output trigger; In activates triggers only after every output
        /// is written.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            
            // Rect is unboxed, so an empty screenRect throws. A null texture passes the cast and
            // is handed to Unity as it is.
            Graphics.DrawTexture((UnityEngine.Rect)this.screenRectIn.Value,(UnityEngine.Texture)this.textureIn.Value);

            screenRectOut.Value = screenRectIn.Value;

            textureOut.Value = textureIn.Value;
    		ActivateTrigger();
            ActivateCustomTriggers();	
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }	
    }
}
