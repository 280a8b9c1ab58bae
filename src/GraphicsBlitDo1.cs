/*
 * Same block as GraphicsBlitDo, but for the Graphics.Blit overload that takes a Material. In casts
 * three inputs and blits through the material. It then mirrors each input onto its output and
 * calls ActivateTrigger and ActivateCustomTriggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Blit", "UnityEngine/Graphics", ParentName = "Graphics Do")]
    [VisualLogicBlockDescription("Graphics.Blit()\r\n\r\nInput parameters:\r\n - source (Texture)\r\n - dest (RenderTexture)\r\n - mat (Material)\r\n\r\nOutput parameters:\r\n - source (Texture)\r\n - dest (RenderTexture)\r\n - mat (Material)\r\n")]
    public class GraphicsBlitDo1 : LogicBlock
    {
    	
        public Variable sourceIn;

        public Variable sourceOut;
            
        public Variable destIn;

        public Variable destOut;
            
        public Variable matIn;

        public Variable matOut;
            
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            
            // Unity binds the source texture to the material's _MainTex before drawing. If any
            // cast here throws, no output is written and no trigger fires.
            Graphics.Blit((UnityEngine.Texture)this.sourceIn.Value,(UnityEngine.RenderTexture)this.destIn.Value,(UnityEngine.Material)this.matIn.Value);

            sourceOut.Value = sourceIn.Value;

            destOut.Value = destIn.Value;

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
