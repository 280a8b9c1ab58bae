/*
 * Graph block that calls ClampPos on a TextEditor input and passes the same editor out through
 * result; a missing or non-TextEditor input sets a message and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

/*
 * Warning!  This class is auto-generated file!
 * Do not attempt to edit it!
 */

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ClampPos", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.ClampPos()\r\n\r\nInput parameters:\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorClampPosDo : LogicBlock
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

            // Checked before calling into the editor, so a null input never reaches ClampPos.
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");

                return;
            }

            textEditor.ClampPos();

            // result is given the same editor the call acted on.
            result.Value = textEditor;

            ActivateTrigger();
        }
    }
}
