/*
 * Writes the graphicalSelectCursorPos field of a TextEditor as a visual logic block: In tests
 * TextEditorIn, assigns the Vector2 from graphicalSelectCursorPosIn to that field and forwards the
 * editor through TextEditorOut, or writes an error message and fires Error for a missing editor.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("graphicalSelectCursorPos", "UnityEngine/TextEditor", ParentName = "TextEditor Set")]
    [VisualLogicBlockDescriptionAttribute("Sets graphicalSelectCursorPos (Vector2) field of TextEditor")]
    public class TextEditorgraphicalSelectCursorPosSet : LogicBlock
    {
        public Variable TextEditorIn;

        public Variable graphicalSelectCursorPosIn;

        public Variable TextEditorOut;

        [Parameter(VariableType.OutputParameter, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In ()
        {
            switch((TextEditorIn.Value is UnityEngine.TextEditor) ? 1 : 0) {
                // The new position is unboxed directly, so graphicalSelectCursorPosIn must hold a
                // Vector2.
                case 1:
                    (TextEditorIn.Value as UnityEngine.TextEditor).graphicalSelectCursorPos = (UnityEngine.Vector2)graphicalSelectCursorPosIn.Value;
                    // The editor just changed is passed on unchanged so blocks further along can
                    // keep using it.
                    TextEditorOut.Value = TextEditorIn.Value;
                    ActivateTrigger();
                    break;
                case 0:
                    errorMessage.Value = "TextEditor is NULL";
                    ActivateTrigger("Error");
                    return;
            }
        }
    }
}
