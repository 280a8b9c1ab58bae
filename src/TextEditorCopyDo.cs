/*
 * Graph block that calls Copy on a TextEditor input and hands the same editor on through result,
 * or writes a message and fires Error when the input is missing or not a TextEditor.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

/*
 * Warning!  This class is auto-generated file!
 * Do not attempt to edit it!
 */

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Copy", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.Copy()\r\n\r\nInput parameters:\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorCopyDo : LogicBlock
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

            // The as cast maps both a null value and a wrongly typed one to null, so both are
            // stopped before Copy is called.
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");

                return;
            }

            textEditor.Copy();

            result.Value = textEditor;

            ActivateTrigger();
        }
    }
}
