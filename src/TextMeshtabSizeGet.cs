/*
 * Reads the float tabSize of a TextMesh into tabsizeOut when In runs. Null input and values that
 * are not a TextMesh both produce the error text and fire Error. A valid mesh has the value copied
 * out, and then the parameterless trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("tabSize",
        "UnityEngine/TextMesh",
        ParentName = "TextMesh Get")]
    [VisualLogicBlockDescription("Return tabSize (Single) property of TextMesh")]
    public class TextMeshtabSizeGet : LogicBlock
    {

        public Variable TextMeshIn;

        public Variable tabsizeOut;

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
            if (!__result__)
            {
                errorMessage.Value = "TextMesh is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (__result__ == __condition__)
            {
                // The value is stored boxed as a float, which matches the (float) cast the tabSize
                // Set block uses on its input.
                tabsizeOut.Value = __temp__.tabSize;
                ActivateTrigger();
                return;
            }
        }

    }
}
