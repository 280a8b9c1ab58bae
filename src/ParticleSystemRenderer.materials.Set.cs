/*
 * Replaces the materials array of a particle system renderer from a visual logic graph. With a
 * renderer present the entry trigger assigns the array, passes the renderer on for chaining and
 * continues; with none it sets an error message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets materials (Material[]) property of ParticleSystemRenderer")]
    [VisualLogicBlock("materials", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
    public class ParticleSystemRenderermaterialsSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        /// <summary>
        /// Cast as a reference type in In, so a null input goes through to the assignment and only
        /// a value of another type throws.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.Material[]), Name = "materials")]
        public Variable materialsIn;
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
                (CastParticleSystemRendererIn as Renderer).materials = (UnityEngine.Material[])materialsIn.Value;
                // The renderer output is set after the assignment so the next block works on the
                // updated renderer.
                ParticleSystemRendererOut.Value = CastParticleSystemRendererIn;
                ActivateTrigger();
            }
        }
    }
}
