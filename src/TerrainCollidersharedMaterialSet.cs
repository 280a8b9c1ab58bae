/*
 * Assigns a PhysicMaterial to the sharedMaterial of a TerrainCollider from a visual logic graph.
 * It then passes the same collider on through TerrainColliderOut so later blocks can keep using
 * it. In checks the collider input before touching it and reports an unusable one through
 * errorMessage and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets sharedMaterial (PhysicMaterial) property of TerrainCollider")]
    [VisualLogicBlock("sharedMaterial", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Set")]
    public class TerrainCollidersharedMaterialSet : LogicBlock
    {
        public Variable TerrainColliderIn;

        public Variable sharedMaterialIn;

        public Variable TerrainColliderOut;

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
                // This is an explicit cast, unlike the as-cast above, so a sharedMaterialIn value
                // of another type throws here instead of becoming null.
                unityTerrainCollider.sharedMaterial = (PhysicMaterial)sharedMaterialIn.Value;
                this.TerrainColliderOut.Value = unityTerrainCollider;
                this.ActivateTrigger();
                return;
            }
        }

    }
}
