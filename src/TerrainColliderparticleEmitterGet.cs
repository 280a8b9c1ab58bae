/*
 * Reads the particleEmitter reference of a TerrainCollider into a visual logic graph, and is
 * marked obsolete. OnInitializeDefaultData registers the Exit and Error outputs. In uses Error for
 * an unusable input and otherwise writes particleemitterOut, labelled particleEmitter, before
 * firing the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of TerrainCollider")]
    [VisualLogicBlock("particleEmitter", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    [System.Obsolete()]
    public class TerrainColliderparticleEmitterGet : LogicBlock
    {
        public Variable TerrainColliderIn;

        [Parameter(VariableType.Out, typeof(ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;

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
                // The text is the same for a missing, wrongly typed or destroyed input, since all
                // three make the cast result compare equal to null.
                this.errorMessage.Value = "TerrainCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            else if (isValid == passed)
            {
                this.particleemitterOut.Value = unityTerrainCollider.particleEmitter;
                this.ActivateTrigger();
                return;
            }
        }

    }
}
