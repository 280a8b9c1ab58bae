/*
 * Reads the materials array of a particle system renderer. The entry trigger checks the renderer
 * input and either places the array in its output and continues or writes an error message and
 * fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return materials (Material[]) property of ParticleSystemRenderer")]
    [VisualLogicBlock("materials", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    public class ParticleSystemRenderermaterialsGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        /// <summary>
        /// Typed as a Material array; the array read in In is stored as it comes back from the
        /// property, with no filtering of its elements.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Material[]), Name = "materials")]
        public Variable materialsOut;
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
            // A missing input and a value of another type both become null here and lead to Error.
            var CastParticleSystemRendererIn = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
            bool assertNotEqualToNull = CastParticleSystemRendererIn != null;
            if(!assertNotEqualToNull)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if(assertNotEqualToNull == assert)
            {
                materialsOut.Value = (CastParticleSystemRendererIn as Renderer).materials;
                ActivateTrigger();
            }
        }
    }
}
