/*
 * Copies the networkView property of a TextMesh to networkviewOut whenever In is triggered. A null
 * or wrongly typed input makes the block write an error message and fire Error. A valid mesh goes
 * through the copy and then the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("networkView",
        "UnityEngine/TextMesh",
        ParentName = "[Inherited] TextMesh Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of TextMesh")]
    [System.ObsoleteAttribute()]
    public class TextMeshnetworkViewGet : LogicBlock
    {

        public Variable TextMeshIn;

        [Parameter(VariableType.Output, typeof(NetworkView), Name = "networkView")]
        public Variable networkviewOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool __condition__ = true;
            var __temp__ = TextMeshIn.Value as TextMesh;
            // The as cast in the line above folds a type mismatch into this null test, so the
            // block never throws on bad input here.
            bool __result__ = __temp__ != null;
            if (!__result__)
            {
                errorMessage.Value = "TextMesh is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (__result__ == __condition__)
            {
                networkviewOut.Value = __temp__.networkView;
                ActivateTrigger();
                return;
            }
        }

    }
}
