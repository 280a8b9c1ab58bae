/*
 * Assigns a Color array to the colorAnimation property of a ParticleAnimator and then forwards the
 * animator through ParticleAnimatorOut. In rejects a null or mistyped animator with a message and
 * the Error trigger. Otherwise it writes the property and the output and fires the unnamed
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "colorAnimation",
        "UnityEngine/ParticleAnimator",
        ParentName = "ParticleAnimator Set")]
    [VisualLogicBlockDescription("Sets colorAnimation (Color[]) property of ParticleAnimator")]
    public class ParticleAnimatorcolorAnimationSet : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        public Variable colorAnimationIn;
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
			// Color[] is a reference type, so a null input passes this cast and is assigned as
			// null, while a value of another type throws InvalidCastException before anything is
			// written.
			instance.colorAnimation = (UnityEngine.Color[])colorAnimationIn.Value;
			ParticleAnimatorOut.Value = instance;
			ActivateTrigger();}
        }
    }
}
