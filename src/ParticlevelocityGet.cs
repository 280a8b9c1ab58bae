/*
 * Reads and writes the velocity of a ParticleSystem.Particle struct held boxed in a Variable. The
 * getter copies velocity to velocityOut. The setter changes a local copy and publishes it to
 * ParticleOut. Each then fires the default trigger and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return velocity (Vector3) property of Particle
	/// </summary>
    [VisualLogicBlock("velocity", "UnityEngine/Particle", ParentName = "Particle Get")]
	[VisualLogicBlockDescription("Return velocity (Vector3) property of Particle")]
    public class ParticlevelocityGet : LogicBlock
    {
		public Variable ParticleIn;
        [Parameter(VariableType.Out, Name="velocity", Type=typeof(Vector3))]
		public Variable velocityOut;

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
            // Throws if ParticleIn is empty or holds another type, since no Error path exists
            // here.
            ParticleSystem.Particle p = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			velocityOut.Value = p.velocity; 
			
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    
	/// <summary>
	/// Sets velocity (Vector3) property of Particle
	/// </summary>
    [VisualLogicBlock("velocity", "UnityEngine/Particle", ParentName = "Particle Set")]
	[VisualLogicBlockDescription("Sets velocity (Vector3) property of Particle")]
    public class ParticlevelocitySet : LogicBlock
    {
		public Variable ParticleIn;
		public Variable velocityIn;
		public Variable ParticleOut;
        [Parameter(VariableType.Out, Name="Error Message", Type=typeof(string))]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            ParticleSystem.Particle p = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			// p is a copy of the boxed struct, so assigning velocity has no effect on ParticleIn.
			p.velocity =  (Vector3)velocityIn.Value;
            // Downstream blocks must read ParticleOut to see the new velocity; for example, an
            // input with velocity (0,0,0) and velocityIn (1,2,3) leaves ParticleIn at (0,0,0) and
            // ParticleOut at (1,2,3).
            ParticleOut.Value = p; 
			
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

}
