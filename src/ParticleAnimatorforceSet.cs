/*
 * Writes a Vector3 from forceIn into the force property of a ParticleAnimator and passes the
 * animator on through ParticleAnimatorOut. In checks the animator before touching anything. A null
 * one gives the error text and the Error trigger, and a valid one is updated and forwarded,
 * followed by the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "force",
        "UnityEngine/ParticleAnimator",
        ParentName = "ParticleAnimator Set")]
    [VisualLogicBlockDescription("Sets force (Vector3) property of ParticleAnimator")]
    public class ParticleAnimatorforceSet : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name = "force")]
        public Variable forceIn;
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
			// Vector3 is a struct, so this cast unboxes: a null input throws
			// NullReferenceException and any non-Vector3 value throws InvalidCastException,
			// leaving force and ParticleAnimatorOut unchanged.
			instance.force = (UnityEngine.Vector3)forceIn.Value;
			ParticleAnimatorOut.Value = instance;
			ActivateTrigger();}
        }
    }
}
