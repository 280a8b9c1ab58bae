/*
 * Exposes UnityEngine.TextEditor.OnFocus as a visual logic block: In checks TextEditorIn, calls
 * OnFocus on the editor and passes that editor on through result, or writes an error message and
 * fires Error when no editor is given.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(@"TextEditor.OnFocus()

Input parameters:
 - TextEditor Instance (TextEditor)

")]
    [VisualLogicBlockAttribute("OnFocus", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    public class TextEditorOnFocusDo : LogicBlock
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
            // The as-cast yields null both for a null input and for a value of another type, so
            // both cases take the Error path below.
            var TextEditorInInstance = TextEditorIn.Value as UnityEngine.TextEditor;
            if ((TextEditorInInstance == null)) {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            TextEditorInInstance.OnFocus();
            // result holds the editor itself, so later blocks can keep working on the same
            // instance.
            result.Value = TextEditorInInstance;
            ActivateTrigger();
        }
    }
}
