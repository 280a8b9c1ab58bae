/*
 * Reads the guiTexture reference of a TerrainCollider into a visual logic graph, and is marked
 * obsolete. OnInitializeDefaultData registers Exit and Error as outputs. In fires Error when the
 * input is unusable; otherwise it writes guitextureOut, shown as guiTexture, and fires the default
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of TerrainCollider")]
    [VisualLogicBlock("guiTexture", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    [System.Obsolete()]
    public class TerrainColliderguiTextureGet : LogicBlock
    {
        public Variable TerrainColliderIn;

        [Parameter(VariableType.Out, typeof(GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;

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
            var passed = true;
            // The as-cast does not throw on a wrongly typed input. It gives null instead, and the
            // next check routes that to Error along with destroyed colliders.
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
                this.guitextureOut.Value = unityTerrainCollider.guiTexture;
                this.ActivateTrigger();
                return;
            }
        }

    }
}
