/*
 * Assigns a new lineSpacing to a TextMesh and passes the same mesh on through TextMeshOut. When In
 * runs, a null or non-TextMesh input only sets the error text and fires Error. A valid mesh gets
 * the value assigned, is forwarded, and then the parameterless trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("lineSpacing",
        "UnityEngine/TextMesh",
        ParentName = "TextMesh Set")]
    [VisualLogicBlockDescription("Sets lineSpacing (Single) property of TextMesh")]
    public class TextMeshlineSpacingSet : LogicBlock
    {

        public Variable TextMeshIn;

        public Variable lineSpacingIn;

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
                // (float) unboxes, so 1.5f works, but a boxed int or double 2 throws
                // InvalidCastException and null throws, leaving TextMeshOut unset.
                __temp__.lineSpacing = (float) lineSpacingIn.Value;
                TextMeshOut.Value = __temp__;
                ActivateTrigger();
                return;
            }
        }

    }
}
