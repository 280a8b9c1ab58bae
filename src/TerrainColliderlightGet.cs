/*
 * Gets the light reference of a TerrainCollider for a visual logic graph, and is marked obsolete.
 * Each call to In ends in exactly one trigger: either Error with a message for a null, mistyped or
 * destroyed input, or the default trigger after lightOut is written.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("light", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    [System.Obsolete()]
    [VisualLogicBlockDescription("Return light (Light) property of TerrainCollider")]
    public class TerrainColliderlightGet : LogicBlock
    {
        public Variable TerrainColliderIn;

        [Parameter(VariableType.Out, typeof(Light), Name = "light")]
        public Variable lightOut;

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
                // Returning here leaves lightOut unchanged, so it may still hold a value from an
                // earlier successful call.
                return;
            }
            else if (isValid == passed)
            {
                this.lightOut.Value = unityTerrainCollider.light;
                this.ActivateTrigger();
                return;
            }
        }

    }
}
