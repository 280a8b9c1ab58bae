/*
 * Reads the float lineSpacing of a TextMesh into linespacingOut when In runs. A null or
 * non-TextMesh input sets the error text and fires Error. Otherwise the value is written out and
 * the parameterless trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("lineSpacing",
        "UnityEngine/TextMesh",
        ParentName = "TextMesh Get")]
    [VisualLogicBlockDescription("Return lineSpacing (Single) property of TextMesh")]
    public class TextMeshlineSpacingGet : LogicBlock
    {

        public Variable TextMeshIn;

        public Variable linespacingOut;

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
                // The float is stored boxed; the matching Set block reads its input back with a
                // (float) cast.
                linespacingOut.Value = __temp__.lineSpacing;
                ActivateTrigger();
                return;
            }
        }

    }
}
