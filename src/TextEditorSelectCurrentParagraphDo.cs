/*
 * Graph block that calls SelectCurrentParagraph on a TextEditor input and returns the same editor
 * through result, with a null or wrongly typed input routed to the Error trigger along with a
 * message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

/*
 * Warning!  This class is auto-generated file!
 * Do not attempt to edit it!
 */

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SelectCurrentParagraph", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.SelectCurrentParagraph()\r\n\r\nInput parameters:\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorSelectCurrentParagraphDo : LogicBlock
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

            // Stops before the call, so SelectCurrentParagraph only runs on an actual TextEditor.
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");

                return;
            }

            textEditor.SelectCurrentParagraph();

            // result is assigned only after the selection call returns.
            result.Value = textEditor;

            ActivateTrigger();
        }
    }
}
