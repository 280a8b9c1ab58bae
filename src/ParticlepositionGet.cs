/*
 * Reads and writes the position of a ParticleSystem.Particle. Both blocks unbox the particle from
 * their input Variable and fire the default trigger followed by custom triggers. They register
 * only Exit, so a bad input surfaces as an exception rather than an Error path. Because Particle
 * is a struct, the setter works on a copy and must publish that copy to its own output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return position (Vector3) property of Particle
	/// </summary>
    [VisualLogicBlock("position", "UnityEngine/Particle", ParentName = "Particle Get")]
	[VisualLogicBlockDescription("Return position (Vector3) property of Particle")]
    public class ParticlepositionGet : LogicBlock
    {
		public Variable ParticleIn;
        [Parameter(VariableType.Out, Name="position", Type=typeof(Vector3))]
		public Variable positionOut;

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
            // Unboxing yields a copy; reading position from it leaves the input untouched.
            ParticleSystem.Particle p = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			positionOut.Value = p.position; 
			
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    
	/// <summary>
	/// Sets position (Vector3) property of Particle
	/// </summary>
    [VisualLogicBlock("position", "UnityEngine/Particle", ParentName = "Particle Set")]
	[VisualLogicBlockDescription("Sets position (Vector3) property of Particle")]
    public class ParticlepositionSet : LogicBlock
    {
		public Variable ParticleIn;
        [Parameter(VariableType.In, Name="position", Type=typeof(Vector3))]
		public Variable positionIn;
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
			// This changes only the local copy; the particle stored in ParticleIn keeps its old
			// position.
			p.position =  (Vector3)positionIn.Value;
            // Boxing the modified copy into ParticleOut is the only way the new position leaves
            // this block.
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
