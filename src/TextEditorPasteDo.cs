/*
 * Graph block that calls Paste on a TextEditor input, keeps the returned Boolean in result and
 * branches on it, calling the parameterless ActivateTrigger on true and firing FALSE on false.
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
    [VisualLogicBlock("Paste", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.Paste()\r\n\r\nInput parameters:\r\n - TextEditor Instance (TextEditor)\r\n\r\nOutput parameters:\r\n - result (Boolean)\r\n")]
    public class TextEditorPasteDo : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Unlike the as-based blocks, this cast comes with no null check: a null input fails
            // with NullReferenceException at Paste and a wrong type with InvalidCastException
            // here.
            TextEditor textEditor = (TextEditor)TextEditorIn.Value;

            result.Value = textEditor.Paste();

            // Reads back the value just stored to pick the branch.
            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
