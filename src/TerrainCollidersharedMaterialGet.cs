/*
 * Reads the sharedMaterial of a TerrainCollider into sharedmaterialOut for a visual logic graph.
 * In checks the input first: a null, mistyped or destroyed collider sets errorMessage and fires
 * Error. Otherwise the current material reference is written and the default trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return sharedMaterial (PhysicMaterial) property of TerrainCollider")]
    [VisualLogicBlock("sharedMaterial", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    public class TerrainCollidersharedMaterialGet : LogicBlock
    {
        public Variable TerrainColliderIn;

        public Variable sharedmaterialOut;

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
                // PhysicMaterial is a class, so the output refers to the collider's material
                // object itself rather than holding a copy.
                this.sharedmaterialOut.Value = unityTerrainCollider.sharedMaterial;
                this.ActivateTrigger();
                return;
            }
        }

    }
}
