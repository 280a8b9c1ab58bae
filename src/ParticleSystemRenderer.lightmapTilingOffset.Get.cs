/*
 * Reads a particle system renderer's lightmap tiling offset as a Vector4. The entry trigger checks
 * the renderer input, then either stores the vector in its output and continues or sets an error
 * message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return lightmapTilingOffset (Vector4) property of ParticleSystemRenderer")]
    [VisualLogicBlock("lightmapTilingOffset", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    public class ParticleSystemRendererlightmapTilingOffsetGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Vector4), Name = "lightmapTilingOffset")]
        public Variable lightmaptilingoffsetOut;
        /// <summary>
        /// Written only on the Error path; a later successful call does not clear it, so an earlier
        /// message can remain.
        /// </summary>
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
                // The Vector4 is read through the Renderer base type and stored before the trigger
                // fires.
                lightmaptilingoffsetOut.Value = (CastParticleSystemRendererIn as Renderer).lightmapTilingOffset;
                ActivateTrigger();
            }
        }
    }
}
