/*
 * Exposes UnityEngine.TextEditor.CanPaste as a visual logic block: In casts TextEditorIn to a
 * TextEditor, asks CanPaste, writes the Boolean answer to result and branches on it, with true and
 * false leaving through different triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("CanPaste", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    [VisualLogicBlockDescriptionAttribute(@"TextEditor.CanPaste()

Input parameters:
 - TextEditor Instance (TextEditor)

Output parameters:
 - result (Boolean)
")]
    public class TextEditorCanPasteDo : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.OutputParameter, typeof(bool), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTriggerAttribute()]
        public void In ()
        {
            // TextEditorIn must already hold a TextEditor, since this cast is direct rather than
            // an as-test.
            UnityEngine.TextEditor TextEditorInInstance   = ((UnityEngine.TextEditor)TextEditorIn.Value);
            result.Value = TextEditorInInstance.CanPaste();

            // result is read back and unboxed to pick the branch: true takes the no-argument
            // ActivateTrigger call, false takes FALSE.
            if((bool)result.Value) {
                ActivateTrigger();
            } else {
                ActivateTrigger("FALSE");
            }
        }
    }
}
