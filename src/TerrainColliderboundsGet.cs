/*
 * Reads the world-space bounds of a TerrainCollider into boundsOut for a visual logic graph. When
 * the input is not a live TerrainCollider, it sets a message and fires the Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return bounds (Bounds) property of TerrainCollider")]
    [VisualLogicBlock("bounds", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    public class TerrainColliderboundsGet : LogicBlock
    {
        public Variable TerrainColliderIn;

        public Variable boundsOut;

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
            // passed is always true, so the else-if branch runs exactly when the cast succeeded.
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
                // Bounds is a struct, so the output holds a snapshot; moving the collider later
                // does not update it until In runs again.
                this.boundsOut.Value = unityTerrainCollider.bounds;
                this.ActivateTrigger();
                return;
            }
        }

    }
}
