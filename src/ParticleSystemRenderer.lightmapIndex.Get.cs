/*
 * Reads a particle system renderer's lightmap index as an int output. Each entry call checks the
 * renderer input and either publishes the index and continues or writes an error message and fires
 * Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return lightmapIndex (Int32) property of ParticleSystemRenderer")]
    [VisualLogicBlock("lightmapIndex", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    public class ParticleSystemRendererlightmapIndexGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        /// <summary>
        /// Holds the boxed int read in In; it is left unchanged when the Error path runs.
        /// </summary>
        [Parameter(VariableType.Output, typeof(int), Name = "lightmapIndex")]
        public Variable lightmapindexOut;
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
            // A value of the wrong type fails this as cast the same way a missing one does and
            // ends in the Error branch.
            var CastParticleSystemRendererIn = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
            bool assertNotEqualToNull = CastParticleSystemRendererIn != null;
            if(!assertNotEqualToNull)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if(assertNotEqualToNull == assert)
            {
                lightmapindexOut.Value = (CastParticleSystemRendererIn as Renderer).lightmapIndex;
                ActivateTrigger();
            }
        }
    }
}
