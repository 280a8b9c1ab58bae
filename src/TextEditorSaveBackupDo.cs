/*
 * Graph block that calls SaveBackup on a TextEditor input and hands the same editor on through
 * result; a null or non-TextEditor input writes a message and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

/*
 * Warning!  This class is auto-generated file!
 * Do not attempt to edit it!
 */

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SaveBackup", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.SaveBackup()\r\n\r\nInput parameters:\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorSaveBackupDo : LogicBlock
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

            // Both a missing value and a value of another type arrive here as null because of the
            // as cast.
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");

                return;
            }

            textEditor.SaveBackup();

            // Set after the call, so the output holds the editor once SaveBackup has run.
            result.Value = textEditor;

            ActivateTrigger();
        }
    }
}
