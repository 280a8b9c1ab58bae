/*
 * Reads the lightProbeAnchor Transform of the incoming SkinnedMeshRenderer into
 * lightprobeanchorOut. If the input is missing, destroyed or of another type, the block sets
 * errorMessage and fires Error instead, and lightprobeanchorOut keeps its old value.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("lightProbeAnchor", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return lightProbeAnchor (Transform) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendererlightProbeAnchorGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Output, typeof(Transform), Name = "lightProbeAnchor")]
        public Variable lightprobeanchorOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Both exits are declared here; the "Error" string must match the one activated in In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Unity's overloaded null comparison below also treats a destroyed renderer as null.
            UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = (SkinnedMeshRendererIn.Value as SkinnedMeshRenderer);
            if (!(skinnedmeshrenderer != null))
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (skinnedmeshrenderer != null)
            {
                // A renderer with no anchor assigned yields null here, and that null is still sent
                // out through the normal exit.
                lightprobeanchorOut.Value =                 skinnedmeshrenderer.lightProbeAnchor;
                ActivateTrigger();
                
            }
        }
    }
}
