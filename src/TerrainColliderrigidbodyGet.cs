/*
 * Returns the rigidbody reference of a TerrainCollider through a visual logic graph output, and is
 * marked obsolete. OnInitializeDefaultData registers Exit and Error. Each call to In fires exactly
 * one of Error or the default trigger, and writes rigidbodyOut only when a live TerrainCollider
 * was supplied.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rigidbody", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    [System.Obsolete()]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of TerrainCollider")]
    public class TerrainColliderrigidbodyGet : LogicBlock
    {
        public Variable TerrainColliderIn;

        [Parameter(VariableType.Out, typeof(Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;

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
                // Set before Error fires so that blocks run from that output can read why the
                // block failed.
                this.errorMessage.Value = "TerrainCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            else if (isValid == passed)
            {
                this.rigidbodyOut.Value = unityTerrainCollider.rigidbody;
                this.ActivateTrigger();
                return;
            }
        }

    }
}
