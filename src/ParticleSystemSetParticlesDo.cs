/*
 * Runs ParticleSystem.SetParticles from visual logic. In reads the target system from
 * ParticleSystemIn, applies particlesIn and sizeIn to it, passes both inputs through to their
 * outputs and the system to result, and then fires the unnamed trigger. An unusable input instead
 * sets errorMessage and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"ParticleSystem.SetParticles()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - particles (Particle[])
 - size (Int32)

Output parameters:
 - particles (Particle[])
 - size (Int32)
")]
    [VisualLogicBlock("SetParticles", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Do")]
    public class ParticleSystemSetParticlesDo : LogicBlock
    {
        public Variable ParticleSystemIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable particlesIn;
        public Variable particlesOut;
        public Variable sizeIn;
        public Variable sizeOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // The strings registered here must match the names passed to ActivateTrigger in In.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var particleSystem = ParticleSystemIn.Value as ParticleSystem;
            // "as" yields null for a non-ParticleSystem value, and Unity's overloaded == also
            // counts a destroyed system as null, so both take this branch.
            if (particleSystem == null)
            {
                // This text differs from the sibling blocks' "ParticleSystem is NULL", which
                // matters to anything matching on it.
                errorMessage.Value = "ParticleSystem Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // A null sizeIn or a non-int size throws here, and so does a non-array particlesIn, so
            // nothing below runs and no trigger fires.
            particleSystem.SetParticles((ParticleSystem.Particle[])particlesIn.Value, (int)sizeIn.Value);
            particlesOut.Value = particlesIn.Value;
            sizeOut.Value = sizeIn.Value;

            result.Value = particleSystem;

            ActivateTrigger();
        }
    }
}
