/*
 * Publishes the guiText reference of a ParticleAnimator through guitextOut, in a block marked
 * obsolete. In rejects an input that is not a live ParticleAnimator with the NULL message and the
 * Error trigger. For a valid input it reads instance.guiText, stores it and calls ActivateTrigger
 * with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "guiText",
        "UnityEngine/ParticleAnimator",
        ParentName = "[Inherited] ParticleAnimator Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of ParticleAnimator")]
    [System.Obsolete]
    public class ParticleAnimatorguiTextGet : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.GUIText), Name = "guiText")]
        public Variable guitextOut;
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
		// Because the comparison goes through UnityEngine.Object's operator, a destroyed animator
		// is counted as null here, not only a missing reference.
		var handled = instance != null;
		if(!handled) {
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if(handled == truthy) {
			guitextOut.Value = instance.guiText;
			ActivateTrigger();}
        }
    }
}
