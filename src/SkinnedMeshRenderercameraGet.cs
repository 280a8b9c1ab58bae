/*
 * Reads the camera property of the incoming SkinnedMeshRenderer into cameraOut. An input that is
 * null, destroyed or of the wrong type sets errorMessage and fires Error without reading anything.
 * Because the class is marked Obsolete, referencing it raises compiler warnings.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("camera", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of SkinnedMeshRenderer")]
    [Obsolete]
    public class SkinnedMeshRenderercameraGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
        public Variable cameraOut;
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
            // A value of any other type, such as a Transform wired in by mistake, becomes null
            // here and is reported the same way as an empty input.
            UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = (SkinnedMeshRendererIn.Value as SkinnedMeshRenderer);
            if (!(skinnedmeshrenderer != null))
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (skinnedmeshrenderer != null)
            {
                // The output is assigned before ActivateTrigger, so the next block sees the new
                // value.
                cameraOut.Value =                 skinnedmeshrenderer.camera;
                ActivateTrigger();
                
            }
        }
    }
}
