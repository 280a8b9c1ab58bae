/*
 * Publishes the camera reference of a ParticleAnimator through cameraOut, in a block marked
 * obsolete. In casts the input; a null or foreign value produces the NULL message and the Error
 * trigger. Otherwise it copies instance.camera out and calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "camera",
        "UnityEngine/ParticleAnimator",
        ParentName = "[Inherited] ParticleAnimator Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of ParticleAnimator")]
    [System.Obsolete]
    public class ParticleAnimatorcameraGet : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        public Variable cameraOut;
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
		// An input holding some other component type fails this as cast quietly and is reported
		// with the same NULL message as an empty input.
		UnityEngine.ParticleAnimator instance = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
		var handled = instance != null;
		if(!handled) {
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if(handled == truthy) {
			cameraOut.Value = instance.camera;
			ActivateTrigger();}
        }
    }
}
