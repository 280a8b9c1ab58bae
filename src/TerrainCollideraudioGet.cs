/*
 * Exposes the audio reference of a TerrainCollider as a graph output, and is marked obsolete. Each
 * entry through In checks the input first, so audioOut is only written when a live TerrainCollider
 * was supplied; otherwise the Error trigger fires instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("audio", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    [System.Obsolete()]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of TerrainCollider")]
    public class TerrainCollideraudioGet : LogicBlock
    {
        public Variable TerrainColliderIn;

        [Parameter(VariableType.Out, typeof(AudioSource), Name = "audio")]
        public Variable audioOut;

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
                // The message is stored before Error fires so that blocks run from that trigger
                // can read it; audioOut keeps whatever it held before.
                this.errorMessage.Value = "TerrainCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            else if (isValid == passed)
            {
                this.audioOut.Value = unityTerrainCollider.audio;
                this.ActivateTrigger();
                return;
            }
        }

    }
}
