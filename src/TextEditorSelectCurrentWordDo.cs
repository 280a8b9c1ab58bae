/*
 * Graph block that calls SelectCurrentWord on a TextEditor input, then passes the same editor out
 * through result and calls the parameterless ActivateTrigger; if the input is missing or not a
 * TextEditor it writes a message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

/*
 * Warning!  This class is auto-generated file!
 * Do not attempt to edit it!
 */

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SelectCurrentWord", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.SelectCurrentWord()\r\n\r\nInput parameters:\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorSelectCurrentWordDo : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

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

            // The as cast returns null rather than throwing for a wrong type, so this one check
            // covers both failures.
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");

                return;
            }

            textEditor.SelectCurrentWord();

            result.Value = textEditor;

            ActivateTrigger();
        }
    }
}
