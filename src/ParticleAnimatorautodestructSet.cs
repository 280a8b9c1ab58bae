/*
 * Writes a Boolean into the autodestruct property of a ParticleAnimator and hands the same
 * animator object on through ParticleAnimatorOut. In checks the input first. A missing animator
 * sets the error text, fires Error and leaves the property and output untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "autodestruct",
        "UnityEngine/ParticleAnimator",
        ParentName = "ParticleAnimator Set")]
    [VisualLogicBlockDescription("Sets autodestruct (Boolean) property of ParticleAnimator")]
    public class ParticleAnimatorautodestructSet : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        public Variable autodestructIn;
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
			// This is an unboxing cast: a value that is not a boxed bool throws
			// InvalidCastException, and null throws NullReferenceException, before the property or
			// the output is written.
			instance.autodestruct = (System.Boolean)autodestructIn.Value;
			ParticleAnimatorOut.Value = instance;
			ActivateTrigger();}
        }
    }
}
