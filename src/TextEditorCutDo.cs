/*
 * Graph block that calls Cut on a TextEditor input, stores the Boolean it returns in result, and
 * branches on it: true calls the parameterless ActivateTrigger, false fires FALSE.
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
    [VisualLogicBlock("Cut", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.Cut()\r\n\r\nInput parameters:\r\n - TextEditor Instance (TextEditor)\r\n\r\nOutput parameters:\r\n - result (Boolean)\r\n")]
    public class TextEditorCutDo : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // This block registers TRUE and FALSE rather than the Exit and Error pair used by the
            // other blocks.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // A direct cast, not as: a wrong type throws InvalidCastException here, and a null
            // input throws NullReferenceException on the Cut call.
            TextEditor textEditor = (TextEditor)TextEditorIn.Value;

            result.Value = textEditor.Cut();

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
