/*
 * Exposes UnityEngine.TextEditor.SelectAll as a visual logic block: In calls SelectAll on the
 * editor from TextEditorIn and passes the editor on through result, or writes "TextEditor Instance
 * is NULL" to errorMessage and fires Error when the input is not a TextEditor.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("SelectAll", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    [VisualLogicBlockDescriptionAttribute(@"TextEditor.SelectAll()

Input parameters:
 - TextEditor Instance (TextEditor)

")]
    public class TextEditorSelectAllDo : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public Variable result;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In ()
        {
            // as returns null for both a null input and a wrong type, so both are caught by the
            // test below.
            var TextEditorInInstance = TextEditorIn.Value as UnityEngine.TextEditor;
            if ((TextEditorInInstance == null)) {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            TextEditorInInstance.SelectAll();
            // The editor is passed on as result so later blocks can keep working on the same
            // instance.
            result.Value = TextEditorInInstance;
            ActivateTrigger();
        }
    }
}
