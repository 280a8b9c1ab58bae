/*
 * Reads the constantForce property of the SkinnedMeshRenderer in SkinnedMeshRendererIn and
 * publishes it on constantforceOut. A missing or mistyped input goes down the Error path with a
 * fixed message instead. The Obsolete mark makes any reference to this class raise compiler
 * warnings.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("constantForce", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of SkinnedMeshRenderer")]
    [Obsolete]
    public class SkinnedMeshRendererconstantForceGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;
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
            // The as-cast turns both an empty input and a value of another type into null.
            UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = (SkinnedMeshRendererIn.Value as SkinnedMeshRenderer);
            if (!(skinnedmeshrenderer != null))
            {
                // On this path constantforceOut is not written, so it keeps whatever it held
                // before.
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (skinnedmeshrenderer != null)
            {
                // The value is stored before the trigger, so anything run from that trigger can
                // read it.
                constantforceOut.Value =                 skinnedmeshrenderer.constantForce;
                ActivateTrigger();
                
            }
        }
    }
}
