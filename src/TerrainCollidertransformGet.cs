/*
 * Exposes the transform of a TerrainCollider to a visual logic graph, and is marked obsolete. In
 * casts the connected input and routes a null, mistyped or destroyed collider to Error with a
 * message. Otherwise it writes transformOut and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete()]
    [VisualLogicBlockDescription("Return transform (Transform) property of TerrainCollider")]
    [VisualLogicBlock("transform", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    public class TerrainCollidertransformGet : LogicBlock
    {
        public Variable TerrainColliderIn;

        [Parameter(VariableType.Out, typeof(Transform), Name = "transform")]
        public Variable transformOut;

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
                // Transform is a reference type, so the output refers to the collider's transform
                // object itself, and position or rotation read from it later reflect later
                // changes.
                this.transformOut.Value = unityTerrainCollider.transform;
                this.ActivateTrigger();
                return;
            }
        }

    }
}
