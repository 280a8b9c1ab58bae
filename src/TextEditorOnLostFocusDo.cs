/*
 * Exposes UnityEngine.TextEditor.OnLostFocus as a visual logic block: In calls OnLostFocus on the
 * editor from TextEditorIn and hands that editor on through result, or sets errorMessage and fires
 * Error when the input is not a TextEditor.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("OnLostFocus", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    [VisualLogicBlockDescriptionAttribute(@"TextEditor.OnLostFocus()

Input parameters:
 - TextEditor Instance (TextEditor)

")]
    public class TextEditorOnLostFocusDo : LogicBlock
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
            var TextEditorInInstance = TextEditorIn.Value as UnityEngine.TextEditor;
            // Reached for null and for any value that is not a TextEditor, since the as-cast gives
            // null in both cases.
            if ((TextEditorInInstance == null)) {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            TextEditorInInstance.OnLostFocus();
            // The editor is passed on through result so later blocks can chain further calls on
            // it.
            result.Value = TextEditorInInstance;
            ActivateTrigger();
        }
    }
}
