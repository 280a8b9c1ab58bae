/*
 * Reads the Boolean autodestruct setting of a ParticleAnimator into autodestructOut. In validates
 * the input once; a null or mistyped value yields an error message and the Error trigger. A valid
 * animator has its flag copied out, followed by the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "autodestruct",
        "UnityEngine/ParticleAnimator",
        ParentName = "ParticleAnimator Get")]
    [VisualLogicBlockDescription("Return autodestruct (Boolean) property of ParticleAnimator")]
    public class ParticleAnimatorautodestructGet : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        public Variable autodestructOut;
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
			// The message is written before Error is activated, so it is already in place when
			// that trigger is raised.
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		// After the early return above, handled is always true here, so this branch runs for every
		// non-null instance.
		if(handled == truthy) {
			autodestructOut.Value = instance.autodestruct;
			ActivateTrigger();}
        }
    }
}
