/*
 * Reads the hasSelection property of a TextEditor as a visual logic block: In checks that
 * TextEditorIn holds a TextEditor, copies its hasSelection Boolean into hasselectionOut and fires
 * the default trigger; otherwise it writes an error message and fires Error.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("hasSelection", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
    [VisualLogicBlockDescriptionAttribute("Return hasSelection (Boolean) property of TextEditor")]
    public class TextEditorhasSelectionGet : LogicBlock
    {
        public Variable TextEditorIn;

        public Variable hasselectionOut;

        [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In ()
        {
            // The is-test is turned into 1 or 0 for the switch; null fails the test and so goes to
            // case 0.
            switch((TextEditorIn.Value is UnityEngine.TextEditor) ? 1 : 0) {
                case 1:
                    hasselectionOut.Value = (TextEditorIn.Value as UnityEngine.TextEditor).hasSelection;
                    ActivateTrigger();
                    break;
                case 0:
                    // Used for any input that is not a TextEditor, whether null or of another
                    // type.
                    errorMessage.Value = "TextEditor is NULL";
                    ActivateTrigger("Error");
                    return;
            }
        }
    }
}
