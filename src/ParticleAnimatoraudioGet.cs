/*
 * Reads the audio reference of a ParticleAnimator and passes it on through audioOut. In checks the
 * input and routes a missing animator to Error with a message. Otherwise it stores instance.audio
 * and fires the unnamed trigger. Error is one of the two trigger names registered in
 * OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "audio",
        "UnityEngine/ParticleAnimator",
        ParentName = "[Inherited] ParticleAnimator Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of ParticleAnimator")]
    [System.Obsolete]
    public class ParticleAnimatoraudioGet : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.AudioSource), Name = "audio")]
        public Variable audioOut;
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
		// ParticleAnimator is a UnityEngine.Object, so this test uses Unity's overloaded operator,
		// and a destroyed component also counts as null and takes the error path.
		var handled = instance != null;
		if(!handled) {
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if(handled == truthy) {
			audioOut.Value = instance.audio;
			ActivateTrigger();}
        }
    }
}
