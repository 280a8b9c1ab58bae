/*
 * Exposes UnityEngine.TextEditor.ReplaceSelection as a visual logic block: In checks TextEditorIn,
 * calls ReplaceSelection with the string from replaceIn, echoes that string to replaceOut and
 * passes the editor on through result; a missing editor instead sets errorMessage and fires Error.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("ReplaceSelection", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    [VisualLogicBlockDescriptionAttribute(@"TextEditor.ReplaceSelection()

Input parameters:
 - TextEditor Instance (TextEditor)
 - replace (String)

Output parameters:
 - replace (String)
")]
    public class TextEditorReplaceSelectionDo : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public Variable replaceIn,
                        replaceOut;

        public Variable result;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In ()
        {
            // The as-cast turns a null input or a value of another type into null, which the next
            // test sends to Error.
            var TextEditorInInstance = TextEditorIn.Value as UnityEngine.TextEditor;
            if ((TextEditorInInstance == null)) {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // replaceIn is cast directly to string, so it must hold a string or null.
            TextEditorInInstance.ReplaceSelection((string)replaceIn.Value);
            // replaceOut receives the same value replaceIn held, so later blocks can reuse the
            // replacement text without wiring it again.
            replaceOut.Value = replaceIn.Value;
            result.Value = TextEditorInInstance;
            ActivateTrigger();
        }
    }
}
