/*
 * Reads the light property of the SkinnedMeshRenderer in SkinnedMeshRendererIn into lightOut. On a
 * null, destroyed or mistyped input it writes a message to errorMessage and fires Error instead.
 * The Obsolete mark makes any reference to this class raise compiler warnings.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("light", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return light (Light) property of SkinnedMeshRenderer")]
    [Obsolete]
    public class SkinnedMeshRendererlightGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Output, typeof(Light), Name = "light")]
        public Variable lightOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the Exit and Error outputs; In activates Error by name, so the two strings
        /// must stay in step.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as-cast yields null for an empty input and for a value of another type alike.
            UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = (SkinnedMeshRendererIn.Value as SkinnedMeshRenderer);
            if (!(skinnedmeshrenderer != null))
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (skinnedmeshrenderer != null)
            {
                // The output is assigned first, so blocks run from the trigger can read it.
                lightOut.Value =                 skinnedmeshrenderer.light;
                ActivateTrigger();
                
            }
        }
    }
}
