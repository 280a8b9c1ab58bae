/*
 * Reads the lightmapTilingOffset Vector4 of the incoming SkinnedMeshRenderer into
 * lightmaptilingoffsetOut. On a null, destroyed or mistyped input it writes errorMessage and fires
 * the Error trigger instead, and the output keeps its previous value.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("lightmapTilingOffset", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return lightmapTilingOffset (Vector4) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendererlightmapTilingOffsetGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Output, typeof(Vector4), Name = "lightmapTilingOffset")]
        public Variable lightmaptilingoffsetOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the two exits; the "Error" string here must match the one passed to
        /// ActivateTrigger in In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A value of another type becomes null through the as-cast and is reported just like
            // an empty input.
            UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = (SkinnedMeshRendererIn.Value as SkinnedMeshRenderer);
            if (!(skinnedmeshrenderer != null))
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (skinnedmeshrenderer != null)
            {
                // The output is written before the trigger, so anything run from that trigger can
                // read it; errorMessage is left unchanged on this path.
                lightmaptilingoffsetOut.Value =                 skinnedmeshrenderer.lightmapTilingOffset;
                ActivateTrigger();
                
            }
        }
    }
}
