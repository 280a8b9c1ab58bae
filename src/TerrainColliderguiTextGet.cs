/*
 * Passes the guiText reference of a TerrainCollider to a graph output, and is marked obsolete. A
 * call to In either reports a null, mistyped or destroyed input through errorMessage and the Error
 * trigger, or copies the property into guitextOut and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return guiText (GUIText) property of TerrainCollider")]
    [VisualLogicBlock("guiText", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    [System.Obsolete()]
    public class TerrainColliderguiTextGet : LogicBlock
    {
        public Variable TerrainColliderIn;

        [Parameter(VariableType.Out, typeof(GUIText), Name = "guiText")]
        public Variable guitextOut;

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
            // Always true; it only serves as the comparison value for the success branch.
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
                // The output is written before the trigger fires, so blocks run from that trigger
                // read the new value.
                this.guitextOut.Value = unityTerrainCollider.guiText;
                this.ActivateTrigger();
                return;
            }
        }

    }
}
