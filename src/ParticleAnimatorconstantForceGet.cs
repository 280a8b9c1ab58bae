/*
 * Reads the constantForce reference of a ParticleAnimator, in an obsolete block, and publishes it
 * as constantforceOut. In converts the input with an as cast, reports a missing animator on the
 * Error trigger with a message, and otherwise writes the property value and fires the unnamed
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "constantForce",
        "UnityEngine/ParticleAnimator",
        ParentName = "[Inherited] ParticleAnimator Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of ParticleAnimator")]
    [System.Obsolete]
    public class ParticleAnimatorconstantForceGet : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;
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
		// handled holds the result of the null test once; the first branch returns, so the second
		// test never sees false.
		var handled = instance != null;
		if(!handled) {
			// On this path neither constantforceOut nor any other output besides the message is
			// changed.
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if(handled == truthy) {
			constantforceOut.Value = instance.constantForce;
			ActivateTrigger();}
        }
    }
}
