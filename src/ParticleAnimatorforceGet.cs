/*
 * Reads the force vector of a ParticleAnimator and stores it in forceOut, declared as a Vector3
 * output. In tests the input once. A missing or mistyped animator yields the NULL message and the
 * Error trigger, and a valid one has its force copied out before the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "force",
        "UnityEngine/ParticleAnimator",
        ParentName = "ParticleAnimator Get")]
    [VisualLogicBlockDescription("Return force (Vector3) property of ParticleAnimator")]
    public class ParticleAnimatorforceGet : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name = "force")]
        public Variable forceOut;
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
		// Both an empty input and a destroyed component reach this branch, since the test above
		// uses Unity's overloaded null comparison.
		if(!handled) {
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if(handled == truthy) {
			forceOut.Value = instance.force;
			ActivateTrigger();}
        }
    }
}
