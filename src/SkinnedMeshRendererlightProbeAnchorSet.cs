/*
 * Sets the lightProbeAnchor of the SkinnedMeshRenderer in SkinnedMeshRendererIn from
 * lightProbeAnchorIn, then passes the same renderer on through SkinnedMeshRendererOut so later
 * blocks can keep working on it. If the renderer input is missing or mistyped, the block writes
 * errorMessage and fires Error without changing anything.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("lightProbeAnchor", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
    [VisualLogicBlockDescription("Sets lightProbeAnchor (Transform) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendererlightProbeAnchorSet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Input, typeof(Transform), Name = "lightProbeAnchor")]
        public Variable lightProbeAnchorIn;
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
            // The as-cast turns an empty input or a value of another type into null, and both
            // reach the error branch.
            UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = (SkinnedMeshRendererIn.Value as SkinnedMeshRenderer);
            if (!(skinnedmeshrenderer != null))
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (skinnedmeshrenderer != null)
            {
                // This is a reference cast, so a null input clears the anchor. A value of another
                // type throws InvalidCastException, which skips both the output and the trigger.
                skinnedmeshrenderer.lightProbeAnchor = (Transform)lightProbeAnchorIn.Value;
                // The renderer is set as output only after the change succeeds.
                SkinnedMeshRendererOut.Value = skinnedmeshrenderer;
                ActivateTrigger();
                
            }
        }
    }
}
