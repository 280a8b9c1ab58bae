/*
 * Exposes the particleSystem reference of a TerrainCollider to a visual logic graph. In checks the
 * input, then either sets errorMessage and fires Error, or writes particlesystemOut, shown as
 * particleSystem, and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleSystem", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of TerrainCollider")]
    public class TerrainColliderparticleSystemGet : LogicBlock
    {
        public Variable TerrainColliderIn;

        [Parameter(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;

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
            // A destroyed collider also compares equal to null through Unity's overloaded
            // operator, so it is rejected along with a missing or mistyped input.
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
                // The output is written before the trigger fires so that blocks continuing from it
                // read this call's value.
                this.particlesystemOut.Value = unityTerrainCollider.particleSystem;
                this.ActivateTrigger();
                return;
            }
        }

    }
}
