/*
 * Outputs the damping value, a Single, of a ParticleAnimator through dampingOut. In validates the
 * animator; a null or wrong input leaves dampingOut as it was, writes the NULL message and fires
 * Error. A valid animator has its damping copied out before the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "damping",
        "UnityEngine/ParticleAnimator",
        ParentName = "ParticleAnimator Get")]
    [VisualLogicBlockDescription("Return damping (Single) property of ParticleAnimator")]
    public class ParticleAnimatordampingGet : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        public Variable dampingOut;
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
		// The as cast never throws; a mistyped input simply becomes null and is handled by the
		// check below.
		UnityEngine.ParticleAnimator instance = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
		var handled = instance != null;
		if(!handled) {
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if(handled == truthy) {
			dampingOut.Value = instance.damping;
			ActivateTrigger();}
        }
    }
}
