/*
 * Gets the renderer reference of a TerrainCollider for a visual logic graph, and is marked
 * obsolete. In casts and checks the input. On success it writes rendererOut and fires the default
 * trigger; otherwise it leaves rendererOut alone, sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return renderer (Renderer) property of TerrainCollider")]
    [VisualLogicBlock("renderer", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    [System.Obsolete()]
    public class TerrainColliderrendererGet : LogicBlock
    {
        public Variable TerrainColliderIn;

        [Parameter(VariableType.Out, typeof(Renderer), Name = "renderer")]
        public Variable rendererOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // passed is always true, so the else-if test reduces to isValid and the success branch
            // runs whenever the first branch does not.
            var passed = true;
            var unityTerrainCollider = this.TerrainColliderIn.Value as TerrainCollider;
            var isValid = unityTerrainCollider != null;
            if (!isValid)
            {
                this.errorMessage.Value = "TerrainCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            else if (isValid == passed)
            {
                this.rendererOut.Value = unityTerrainCollider.renderer;
                this.ActivateTrigger();
                return;
            }
        }

    }
}
