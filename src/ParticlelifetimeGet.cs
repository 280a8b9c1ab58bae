/*
 * Reads the lifetime of a ParticleSystem.Particle passed in as a boxed value, then fires the
 * default trigger followed by any custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return lifetime (Single) property of Particle
	/// </summary>
    [VisualLogicBlock("lifetime", "UnityEngine/Particle", ParentName = "Particle Get")]
	[VisualLogicBlockDescription("Return lifetime (Single) property of Particle")]
    public class ParticlelifetimeGet : LogicBlock
    {
		public Variable ParticleIn;
		public Variable lifetimeOut;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// Trigger an incoming function call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // The unboxing cast throws if the input is null or not a Particle; no Error trigger is
            // registered, so the exception leaves In.
            ParticleSystem.Particle p = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			lifetimeOut.Value = p.lifetime; 
			
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

}
