/*
 * Returns the constantForce reference of a TerrainCollider through a visual logic graph output,
 * and is marked obsolete. In casts and checks the input. On success it stores the property in
 * constantforceOut, which the graph shows under the Name constantForce, and then fires the default
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete()]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of TerrainCollider")]
    [VisualLogicBlock("constantForce", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    public class TerrainColliderconstantForceGet : LogicBlock
    {
        public Variable TerrainColliderIn;

        [Parameter(VariableType.Out, typeof(ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;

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
                // The message is stored before Error fires, so handlers on that trigger see the
                // text. constantforceOut is not cleared, so it may still hold an earlier result.
                this.errorMessage.Value = "TerrainCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            else if (isValid == passed)
            {
                this.constantforceOut.Value = unityTerrainCollider.constantForce;
                this.ActivateTrigger();
                return;
            }
        }

    }
}
