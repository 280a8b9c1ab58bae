/*
 * Returns the colorAnimation array of a ParticleAnimator through coloranimationOut. In first makes
 * sure a ParticleAnimator arrived; if not, it sets the error text and fires Error and stops.
 * Otherwise it reads the property, stores it and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "colorAnimation",
        "UnityEngine/ParticleAnimator",
        ParentName = "ParticleAnimator Get")]
    [VisualLogicBlockDescription("Return colorAnimation (Color[]) property of ParticleAnimator")]
    public class ParticleAnimatorcolorAnimationGet : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        public Variable coloranimationOut;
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
		// Unity's overloaded comparison applies here, so an animator whose component has been
		// destroyed is treated the same as a missing one.
		if(!handled) {
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if(handled == truthy) {
			coloranimationOut.Value = instance.colorAnimation;
			ActivateTrigger();}
        }
    }
}
