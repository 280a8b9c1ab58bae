/*
 * Graph block that calls DrawCursor on a TextEditor input with the string from textIn, then passes
 * that string out through textOut and the editor out through result. A missing or non-TextEditor
 * input sets a message and fires Error before anything is drawn.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

/*
 * Warning!  This class is auto-generated file!
 * Do not attempt to edit it!
 */

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("DrawCursor", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.DrawCursor()\r\n\r\nInput parameters:\r\n - TextEditor Instance (TextEditor)\r\n - text (String)\r\n\r\nOutput parameters:\r\n - text (String)\r\n")]
    public class TextEditorDrawCursorDo : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "text")]
        public Variable textIn;

        [Parameter(VariableType.Out, typeof(string), Name = "text")]
        public Variable textOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TextEditor textEditor = TextEditorIn.Value as TextEditor;

            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");

                return;
            }

            // The explicit string cast lets a null text through to DrawCursor and throws
            // InvalidCastException for a non-string value.
            textEditor.DrawCursor((string)textIn.Value);

            // textOut receives the input string unchanged, not anything produced by DrawCursor.
            textOut.Value = textIn.Value;

            result.Value = textEditor;

            ActivateTrigger();
        }
    }
}
