/*
 * Gets the camera reference of a TerrainCollider for a visual logic graph, and is marked obsolete.
 * OnInitializeDefaultData registers Exit and Error; In then fires exactly one trigger per call,
 * writing cameraOut only on the success path.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return camera (Camera) property of TerrainCollider")]
    [VisualLogicBlock("camera", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    [System.Obsolete()]
    public class TerrainCollidercameraGet : LogicBlock
    {
        public Variable TerrainColliderIn;

        public Variable cameraOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            // In fires Error by name, so this registration must keep the same spelling.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var passed = true;
            var unityTerrainCollider = this.TerrainColliderIn.Value as TerrainCollider;
            var isValid = unityTerrainCollider != null;
            if (!isValid)
            {
                // A null input, a wrongly typed input or a destroyed collider all end here with
                // the same message.
                this.errorMessage.Value = "TerrainCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            else if (isValid == passed)
            {
                this.cameraOut.Value = unityTerrainCollider.camera;
                this.ActivateTrigger();
                return;
            }
        }

    }
}
