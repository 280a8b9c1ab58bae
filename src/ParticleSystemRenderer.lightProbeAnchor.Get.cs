/*
 * Reads the Transform used as a particle system renderer's light probe anchor; each entry call
 * checks the renderer input and then either outputs that Transform and continues or reports an
 * error through Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return lightProbeAnchor (Transform) property of ParticleSystemRenderer")]
    [VisualLogicBlock("lightProbeAnchor", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    public class ParticleSystemRendererlightProbeAnchorGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Transform), Name = "lightProbeAnchor")]
        public Variable lightprobeanchorOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Exactly one of the two branches below runs for each call, since the else-if test is
        /// always true once the first test fails.
        /// </summary>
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
                // No check is made on the anchor read here, so whatever the property returns, null
                // included, goes to the output.
                lightprobeanchorOut.Value = (CastParticleSystemRendererIn as Renderer).lightProbeAnchor;
                ActivateTrigger();
            }
        }
    }
}
