/*
 * Reads the SelectedText property of a TextEditor as a visual logic block: In tests TextEditorIn,
 * copies the editor's SelectedText string into selectedtextOut and fires the default trigger, or
 * sets errorMessage and fires Error when the input is not a TextEditor.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("SelectedText", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
    [VisualLogicBlockDescriptionAttribute("Return SelectedText (String) property of TextEditor")]
    public class TextEditorSelectedTextGet : LogicBlock
    {
        public Variable TextEditorIn;

        public Variable selectedtextOut;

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
            // The type test is mapped to 1 or 0 so the switch covers both outcomes; a null input
            // fails the is-test and lands in case 0.
            switch((TextEditorIn.Value is UnityEngine.TextEditor) ? 1 : 0) {
                case 1:
                    selectedtextOut.Value = (TextEditorIn.Value as UnityEngine.TextEditor).SelectedText;
                    ActivateTrigger();
                    break;
                case 0:
                    // This message is also used when the input holds a value of another type, not
                    // only when it is null.
                    errorMessage.Value = "TextEditor is NULL";
                    ActivateTrigger("Error");
                    return;
            }
        }
    }
}
