/*
 * Assigns lightmapTilingOffsetIn to the lightmapTilingOffset of the SkinnedMeshRenderer in
 * SkinnedMeshRendererIn, then forwards that renderer through SkinnedMeshRendererOut so following
 * blocks can chain on it. If the renderer input is missing or mistyped, the block writes
 * errorMessage and fires Error without changing the renderer.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("lightmapTilingOffset", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
    [VisualLogicBlockDescription("Sets lightmapTilingOffset (Vector4) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendererlightmapTilingOffsetSet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Input, typeof(Vector4), Name = "lightmapTilingOffset")]
        public Variable lightmapTilingOffsetIn;
        public Variable SkinnedMeshRendererOut;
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
            // Empty or mistyped renderer input becomes null here and takes the branch below.
            UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = (SkinnedMeshRendererIn.Value as SkinnedMeshRenderer);
            if (!(skinnedmeshrenderer != null))
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (skinnedmeshrenderer != null)
            {
                // Vector4 is a struct, so this is an unboxing cast. A null input throws
                // NullReferenceException, and a boxed Vector3 or Quaternion throws
                // InvalidCastException. Either way the renderer is not changed and no trigger
                // fires.
                skinnedmeshrenderer.lightmapTilingOffset = (Vector4)lightmapTilingOffsetIn.Value;
                // The renderer is forwarded only once the assignment has succeeded.
                SkinnedMeshRendererOut.Value = skinnedmeshrenderer;
                ActivateTrigger();
                
            }
        }
    }
}
