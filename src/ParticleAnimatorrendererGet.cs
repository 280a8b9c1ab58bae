/*
 * Reads the renderer reference of a ParticleAnimator into rendererOut, in a block marked obsolete.
 * In first confirms a ParticleAnimator is present. If none is, it sets the message and fires
 * Error. If one is, it writes instance.renderer out and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "renderer",
        "UnityEngine/ParticleAnimator",
        ParentName = "[Inherited] ParticleAnimator Get")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of ParticleAnimator")]
    [System.Obsolete]
    public class ParticleAnimatorrendererGet : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Renderer), Name = "renderer")]
        public Variable rendererOut;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Callback to register trigger names of this logic block. Use 
        /// RegisterOutputTrigger method for that. 
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Callback to execute block logic.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		bool truthy = true;
		UnityEngine.ParticleAnimator instance = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
		var handled = instance != null;
		if(!handled) {
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		// handled is known to be true at this point because the false case returned above, so this
		// branch covers every valid input.
		if(handled == truthy) {
			rendererOut.Value = instance.renderer;
			ActivateTrigger();}
        }
    }
}
