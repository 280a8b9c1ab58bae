/*
 * Exposes the hingeJoint reference of a TerrainCollider to a visual logic graph, and is marked
 * obsolete. In checks the connected input, then writes the property to hingejointOut, labelled
 * hingeJoint in the graph, and fires the default trigger. An unusable input sets errorMessage and
 * fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete()]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of TerrainCollider")]
    [VisualLogicBlock("hingeJoint", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    public class TerrainColliderhingeJointGet : LogicBlock
    {
        public Variable TerrainColliderIn;

        [Parameter(VariableType.Out, typeof(HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;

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
                // Only reached with a live, non-null collider, so reading the property here does
                // not dereference a null input.
                this.hingejointOut.Value = unityTerrainCollider.hingeJoint;
                this.ActivateTrigger();
                return;
            }
        }

    }
}
