/*
 * Gets the collider reference of a TerrainCollider for a visual logic graph, and is marked
 * obsolete. The output is typed Collider and labelled collider. In checks the input before reading
 * it, so errorMessage and the Error trigger cover a null, mistyped or destroyed input.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return collider (Collider) property of TerrainCollider")]
    [VisualLogicBlock("collider", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    [System.Obsolete()]
    public class TerrainCollidercolliderGet : LogicBlock
    {
        public Variable TerrainColliderIn;

        [Parameter(VariableType.Out, typeof(Collider), Name = "collider")]
        public Variable colliderOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Runs once per activation. A failed check fires Error and returns without writing
        /// colliderOut; a passed check writes it and fires the default trigger.
        /// </summary>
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
                this.colliderOut.Value = unityTerrainCollider.collider;
                this.ActivateTrigger();
                return;
            }
        }

    }
}
