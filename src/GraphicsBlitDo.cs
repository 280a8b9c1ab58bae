/*
 * Wraps the two-argument Graphics.Blit as a visual logic block. In reads a Texture and a
 * RenderTexture from the input variables and blits source into dest. It then copies both inputs to
 * the matching outputs and fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Graphics.Blit()\r\n\r\nInput parameters:\r\n - source (Texture)\r\n - dest (RenderTexture)\r\n\r\nOutput parameters:\r\n - source (Texture)\r\n - dest (RenderTexture)\r\n")]
    [VisualLogicBlock("Blit", "UnityEngine/Graphics", ParentName = "Graphics Do")]
    public class GraphicsBlitDo : LogicBlock
    {
    	
        public Variable sourceIn;

        public Variable sourceOut;
            
        public Variable destIn;

        public Variable destOut;
            
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            
            // Reference casts let null through, so an unset dest reaches Blit as null, which Unity
            // treats as the screen.
            Graphics.Blit((UnityEngine.Texture)this.sourceIn.Value,(UnityEngine.RenderTexture)this.destIn.Value);

            sourceOut.Value = sourceIn.Value;

            destOut.Value = destIn.Value;
    		ActivateTrigger();
            ActivateCustomTriggers();	
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }	
    }
}
