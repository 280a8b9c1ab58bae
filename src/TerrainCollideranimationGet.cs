/*
 * Exposes the animation reference of a TerrainCollider to a visual logic graph, and is marked
 * obsolete. In casts the connected input, then either stores a message and fires Error, or writes
 * the value to animationOut and fires the default trigger. OnInitializeDefaultData registers the
 * Exit and Error outputs that In fires through.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete()]
    [VisualLogicBlockDescription("Return animation (Animation) property of TerrainCollider")]
    [VisualLogicBlock("animation", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    public class TerrainCollideranimationGet : LogicBlock
    {
        public Variable TerrainColliderIn;

        [Parameter(VariableType.Out, typeof(Animation), Name = "animation")]
        public Variable animationOut;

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
            // The as-cast yields null for a missing or wrongly typed value, and Unity's overloaded
            // comparison also counts a destroyed collider as null, so all three take the Error
            // path.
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
                this.animationOut.Value = unityTerrainCollider.animation;
                this.ActivateTrigger();
                return;
            }
        }

    }
}
