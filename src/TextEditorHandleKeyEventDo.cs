/*
 * Exposes UnityEngine.TextEditor.HandleKeyEvent as a visual logic block: In passes the Event from
 * eIn to the editor held in TextEditorIn, stores the Boolean it returns in result, forwards the
 * event through eOut and then branches on result.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(@"TextEditor.HandleKeyEvent()

Input parameters:
 - TextEditor Instance (TextEditor)
 - e (Event)

Output parameters:
 - e (Event)
 - result (Boolean)
")]
    [VisualLogicBlockAttribute("HandleKeyEvent", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    public class TextEditorHandleKeyEventDo : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public Variable eIn,
                        eOut;

        [Parameter(VariableType.OutputParameter, typeof(bool), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTriggerAttribute()]
        public void In ()
        {
            UnityEngine.TextEditor TextEditorInInstance   = ((UnityEngine.TextEditor)TextEditorIn.Value);
            // Both inputs are cast directly, so TextEditorIn must hold a TextEditor and eIn an
            // Event.
            result.Value = TextEditorInInstance.HandleKeyEvent((UnityEngine.Event)eIn.Value);
            // eOut is assigned only after the call, so it carries the event as it stands once the
            // editor has handled it.
            eOut.Value = eIn.Value;

            if((bool)result.Value) {
                ActivateTrigger();
            } else {
                ActivateTrigger("FALSE");
            }
        }
    }
}
