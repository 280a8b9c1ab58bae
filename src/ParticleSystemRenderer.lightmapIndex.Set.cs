/*
 * Writes a lightmap index onto a particle system renderer from a visual logic graph. The entry
 * trigger checks the renderer first; then the index is assigned and the renderer passed on through
 * its output for chaining, or on a missing renderer the error message is set and Error fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets lightmapIndex (Int32) property of ParticleSystemRenderer")]
    [VisualLogicBlock("lightmapIndex", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
    public class ParticleSystemRendererlightmapIndexSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        /// <summary>
        /// Must carry a boxed int: the unboxing cast in In throws on null or on any other boxed
        /// type, such as a long or a float.
        /// </summary>
        [Parameter(VariableType.Input, typeof(int), Name = "lightmapIndex")]
        public Variable lightmapIndexIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool assert = true;
            var CastParticleSystemRendererIn = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
            bool assertNotEqualToNull = CastParticleSystemRendererIn != null;
            if(!assertNotEqualToNull)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if(assertNotEqualToNull == assert)
            {
                (CastParticleSystemRendererIn as Renderer).lightmapIndex = (int)lightmapIndexIn.Value;
                // Passing the renderer on lets later blocks keep working on the same object.
                ParticleSystemRendererOut.Value = CastParticleSystemRendererIn;
                ActivateTrigger();
            }
        }
    }
}
