/*
 * Returns the guiText property of a TextMesh through guitextOut when In runs. The incoming value
 * is cast with as, and a null result sends an error message through the Error trigger. A
 * successful cast copies the property and fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("guiText",
        "UnityEngine/TextMesh",
        ParentName = "[Inherited] TextMesh Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of TextMesh")]
    [System.ObsoleteAttribute()]
    public class TextMeshguiTextGet : LogicBlock
    {

        public Variable TextMeshIn;

        [Parameter(VariableType.Output, typeof(GUIText), Name = "guiText")]
        public Variable guitextOut;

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
            bool __result__ = __temp__ != null;
            // A null mesh and a value of the wrong type both land here, and both produce the same
            // error text.
            if (!__result__)
            {
                errorMessage.Value = "TextMesh is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (__result__ == __condition__)
            {
                guitextOut.Value = __temp__.guiText;
                ActivateTrigger();
                return;
            }
        }

    }
}
