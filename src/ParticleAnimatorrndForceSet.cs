/*
 * Writes a Vector3 from rndForceIn into the rndForce property of a ParticleAnimator and forwards
 * the same animator through ParticleAnimatorOut. In refuses a null or mistyped animator with a
 * message and the Error trigger. Otherwise it updates the property, sets the output and fires the
 * unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "rndForce",
        "UnityEngine/ParticleAnimator",
        ParentName = "ParticleAnimator Set")]
    [VisualLogicBlockDescription("Sets rndForce (Vector3) property of ParticleAnimator")]
    public class ParticleAnimatorrndForceSet : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        public Variable rndForceIn;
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
			// The unboxing cast requires a boxed Vector3: null throws NullReferenceException and
			// any other type throws InvalidCastException, so neither rndForce nor the output
			// changes in those cases.
			instance.rndForce = (UnityEngine.Vector3)rndForceIn.Value;
			ParticleAnimatorOut.Value = instance;
			ActivateTrigger();}
        }
    }
}
