/*
 * Sets the damping property of a ParticleAnimator from dampingIn and forwards the animator through
 * ParticleAnimatorOut. In stops with a message on Error when no ParticleAnimator is supplied.
 * Otherwise it writes the value and the output and then activates the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "damping",
        "UnityEngine/ParticleAnimator",
        ParentName = "ParticleAnimator Set")]
    [VisualLogicBlockDescription("Sets damping (Single) property of ParticleAnimator")]
    public class ParticleAnimatordampingSet : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        public Variable dampingIn;
        public Variable ParticleAnimatorOut;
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
		if(handled == truthy) {
			// Unboxing needs an exact boxed float: a boxed 0.5f passes, but a boxed double 0.5 or
			// an int 1 throws InvalidCastException, and null throws NullReferenceException.
			instance.damping = (System.Single)dampingIn.Value;
			ParticleAnimatorOut.Value = instance;
			ActivateTrigger();}
        }
    }
}
