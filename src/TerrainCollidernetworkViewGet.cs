/*
 * Returns the networkView reference of a TerrainCollider through a graph output, and is marked
 * obsolete. In checks the input and reports failure through errorMessage and the Error trigger. On
 * success it stores the property in networkviewOut, shown as networkView, then fires the default
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete()]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of TerrainCollider")]
    [VisualLogicBlock("networkView", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    public class TerrainCollidernetworkViewGet : LogicBlock
    {
        public Variable TerrainColliderIn;

        [Parameter(VariableType.Out, typeof(NetworkView), Name = "networkView")]
        public Variable networkviewOut;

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
            // An input of any other type gives null here rather than an exception, so it is
            // reported with the same TerrainCollider is NULL message.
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
                this.networkviewOut.Value = unityTerrainCollider.networkView;
                this.ActivateTrigger();
                return;
            }
        }

    }
}
