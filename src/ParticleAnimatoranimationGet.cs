/*
 * Exposes the animation reference of a ParticleAnimator as a block output. In, the entry trigger,
 * casts the incoming value and, when no usable ParticleAnimator arrives, writes an error text and
 * fires Error. Otherwise it copies instance.animation into animationOut and calls ActivateTrigger
 * without a name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "animation",
        "UnityEngine/ParticleAnimator",
        ParentName = "[Inherited] ParticleAnimator Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of ParticleAnimator")]
    [System.Obsolete]
    public class ParticleAnimatoranimationGet : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Animation), Name = "animation")]
        public Variable animationOut;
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
		// The as cast gives null both for an empty input and for a value of any other type, so a
		// wrongly typed input also ends on the NULL message.
		UnityEngine.ParticleAnimator instance = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
		var handled = instance != null;
		if(!handled) {
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if(handled == truthy) {
			animationOut.Value = instance.animation;
			ActivateTrigger();}
        }
    }
}
