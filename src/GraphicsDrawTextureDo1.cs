/*
 * Variant of the DrawTexture block that adds a Material and shares the DrawTexture display name
 * with the other overload blocks. In draws with that material, mirrors screenRect, texture and mat
 * onto their outputs and then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("DrawTexture", "UnityEngine/Graphics", ParentName = "Graphics Do")]
    [VisualLogicBlockDescription("Graphics.DrawTexture()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - mat (Material)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - mat (Material)\r\n")]
    public class GraphicsDrawTextureDo1 : LogicBlock
    {
    	
        [Parameter(VariableType.Input, typeof(UnityEngine.Rect), Name = "screenRect")]
        public Variable screenRectIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Rect), Name = "screenRect")]
        public Variable screenRectOut;
            
        public Variable textureIn;

        public Variable textureOut;
            
        public Variable matIn;

        public Variable matOut;
            
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            
            // screenRect is in screen pixels with (0,0) at the upper left. For example, (10, 10,
            // 128, 64) draws a 128 by 64 area that starts 10 pixels from the left and top. The
            // material replaces the default GUI texture shader.
            Graphics.DrawTexture((UnityEngine.Rect)this.screenRectIn.Value,(UnityEngine.Texture)this.textureIn.Value,(UnityEngine.Material)this.matIn.Value);

            screenRectOut.Value = screenRectIn.Value;

            textureOut.Value = textureIn.Value;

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
