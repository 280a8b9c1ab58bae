/*
 * Copies the bounds of the SkinnedMeshRenderer in SkinnedMeshRendererIn into boundsOut. If the
 * input is missing or is not a renderer, it writes a message to errorMessage and fires the Error
 * trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("bounds", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return bounds (Bounds) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendererboundsGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
        public Variable boundsOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Declares the two exits that In uses; the string "Error" must match the name passed
            // to ActivateTrigger below.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = (SkinnedMeshRendererIn.Value as SkinnedMeshRenderer);
            // Unity's overloaded comparison also treats a destroyed renderer as null, so a
            // destroyed renderer takes this branch too.
            if (!(skinnedmeshrenderer != null))
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (skinnedmeshrenderer != null)
            {
                // bounds is a Unity Bounds struct: the renderer's axis-aligned box in world space.
                boundsOut.Value =                 skinnedmeshrenderer.bounds;
                ActivateTrigger();
                
            }
        }
    }
}
