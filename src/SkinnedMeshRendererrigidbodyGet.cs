/*
 * Reads the rigidbody property of the SkinnedMeshRenderer in SkinnedMeshRendererIn and passes it
 * on through rigidbodyOut. A null, destroyed or mistyped input sends a fixed message to
 * errorMessage and fires Error instead. The Obsolete mark makes any reference to this class raise
 * compiler warnings.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rigidbody", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of SkinnedMeshRenderer")]
    [Obsolete]
    public class SkinnedMeshRendererrigidbodyGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Declares the Exit and Error outputs; In activates Error by this name, so both strings
        /// must match.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as-cast gives null for an empty input and for a value of another type alike.
            UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = (SkinnedMeshRendererIn.Value as SkinnedMeshRenderer);
            if (!(skinnedmeshrenderer != null))
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (skinnedmeshrenderer != null)
            {
                // The value is stored before the trigger fires, so blocks run from it see it.
                rigidbodyOut.Value =                 skinnedmeshrenderer.rigidbody;
                ActivateTrigger();
                
            }
        }
    }
}
