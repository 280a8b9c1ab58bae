/*
 * Sets a particle system renderer's lightmap tiling offset from a Vector4 input. On entry the
 * renderer is checked; when present the vector is assigned, the renderer is passed on through its
 * output for chaining and execution continues, and when missing an error message is set and Error
 * fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets lightmapTilingOffset (Vector4) property of ParticleSystemRenderer")]
    [VisualLogicBlock("lightmapTilingOffset", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
    public class ParticleSystemRendererlightmapTilingOffsetSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        /// <summary>
        /// Must hold a boxed Vector4; unboxing in In throws on null or on another type, Vector3
        /// included.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.Vector4), Name = "lightmapTilingOffset")]
        public Variable lightmapTilingOffsetIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererOut;
        /// <summary>
        /// Only the Error path writes this output.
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
                (CastParticleSystemRendererIn as Renderer).lightmapTilingOffset = (UnityEngine.Vector4)lightmapTilingOffsetIn.Value;
                // Set after the assignment so that chained blocks see the renderer with its new
                // offset.
                ParticleSystemRendererOut.Value = CastParticleSystemRendererIn;
                ActivateTrigger();
            }
        }
    }
}
