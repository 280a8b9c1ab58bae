/*
 * Exposes UnityEngine.TextEditor.Backspace as a visual logic block in the "TextEditor Do" group:
 * In reads the editor from TextEditorIn, calls Backspace, stores the returned Boolean in result
 * and then fires an output trigger chosen by that value.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Backspace", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    [VisualLogicBlockDescriptionAttribute(@"TextEditor.Backspace()

Input parameters:
 - TextEditor Instance (TextEditor)

Output parameters:
 - result (Boolean)
")]
    public class TextEditorBackspaceDo : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.OutputParameter, typeof(bool), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData ()
        {
            // TRUE and FALSE are registered as this block's outgoing triggers; In reaches FALSE by
            // name whenever Backspace returns false.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTriggerAttribute()]
        public void In ()
        {
            // The cast is direct, so TextEditorIn must already hold a TextEditor when In runs.
            UnityEngine.TextEditor TextEditorInInstance   = ((UnityEngine.TextEditor)TextEditorIn.Value);
            result.Value = TextEditorInInstance.Backspace();

            if((bool)result.Value) {
                ActivateTrigger();
            } else {
                ActivateTrigger("FALSE");
            }
        }
    }
}
