/*
 * Sets the useLightProbes flag of the SkinnedMeshRenderer in SkinnedMeshRendererIn from
 * useLightProbesIn, then forwards the renderer through SkinnedMeshRendererOut so later blocks can
 * keep using it. If the renderer input is missing or mistyped, the block writes errorMessage and
 * fires Error without changing the flag.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("useLightProbes", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
    [VisualLogicBlockDescription("Sets useLightProbes (Boolean) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendereruseLightProbesSet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Input, typeof(bool), Name = "useLightProbes")]
        public Variable useLightProbesIn;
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
            // Empty or mistyped renderer input becomes null and takes the error branch.
            UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = (SkinnedMeshRendererIn.Value as SkinnedMeshRenderer);
            if (!(skinnedmeshrenderer != null))
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (skinnedmeshrenderer != null)
            {
                // This is an unboxing cast, so the input must hold a bool exactly. Null throws
                // NullReferenceException, and a boxed int 1 throws InvalidCastException. Either
                // way the flag stays as it was and no trigger fires.
                skinnedmeshrenderer.useLightProbes = (bool)useLightProbesIn.Value;
                // The renderer is forwarded only after the flag has been written.
                SkinnedMeshRendererOut.Value = skinnedmeshrenderer;
                ActivateTrigger();
                
            }
        }
    }
}
