/*
 * Writes tabSizeIn onto a TextMesh and forwards the same mesh through TextMeshOut. On In, a
 * missing or wrongly typed mesh only sets the error text and fires Error. A valid mesh gets the
 * value assigned first, then it is forwarded and the parameterless trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("tabSize",
        "UnityEngine/TextMesh",
        ParentName = "TextMesh Set")]
    [VisualLogicBlockDescription("Sets tabSize (Single) property of TextMesh")]
    public class TextMeshtabSizeSet : LogicBlock
    {

        public Variable TextMeshIn;

        public Variable tabSizeIn;

        public Variable TextMeshOut;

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
                // This is an unboxing cast: a boxed 4f works, while a boxed int 4 throws
                // InvalidCastException before TextMeshOut is written.
                __temp__.tabSize = (float) tabSizeIn.Value;
                TextMeshOut.Value = __temp__;
                ActivateTrigger();
                return;
            }
        }

    }
}
