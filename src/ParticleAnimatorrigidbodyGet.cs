/*
 * Outputs the rigidbody reference of a ParticleAnimator through rigidbodyOut, from an obsolete
 * block. In converts the input, sends a null or mistyped one to Error with the NULL message, and
 * otherwise copies the property out before calling ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "rigidbody",
        "UnityEngine/ParticleAnimator",
        ParentName = "[Inherited] ParticleAnimator Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of ParticleAnimator")]
    [System.Obsolete]
    public class ParticleAnimatorrigidbodyGet : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;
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
		// The test uses Unity's overloaded operator, so an animator whose component was destroyed
		// takes the error branch too.
		var handled = instance != null;
		if(!handled) {
			// rigidbodyOut keeps whatever it held before when this branch is taken.
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if(handled == truthy) {
			rigidbodyOut.Value = instance.rigidbody;
			ActivateTrigger();}
        }
    }
}
