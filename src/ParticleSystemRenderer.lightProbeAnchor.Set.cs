/*
 * Assigns a Transform as a particle system renderer's light probe anchor from a visual logic
 * graph. On entry the renderer input is checked first; with a renderer present the anchor is set,
 * the same renderer is passed to the output for chaining, and execution continues, otherwise an
 * error message is set and Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets lightProbeAnchor (Transform) property of ParticleSystemRenderer")]
    [VisualLogicBlock("lightProbeAnchor", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
    public class ParticleSystemRendererlightProbeAnchorSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        /// <summary>
        /// Anchor input; it is cast to Transform, not checked, so a null value is assigned as null.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.Transform), Name = "lightProbeAnchor")]
        public Variable lightProbeAnchorIn;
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
                (CastParticleSystemRendererIn as Renderer).lightProbeAnchor = (UnityEngine.Transform)lightProbeAnchorIn.Value;
                // The renderer goes out only after the assignment, so the next block sees the new
                // anchor.
                ParticleSystemRendererOut.Value = CastParticleSystemRendererIn;
                ActivateTrigger();
            }
        }
    }
}
