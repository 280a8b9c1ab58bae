/*
 * Writes the scrollOffset field of a TextEditor as a visual logic block: In tests TextEditorIn,
 * assigns the Vector2 from scrollOffsetIn to the editor and forwards the editor through
 * TextEditorOut, or sets errorMessage and fires Error when the input is not a TextEditor.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("scrollOffset", "UnityEngine/TextEditor", ParentName = "TextEditor Set")]
    [VisualLogicBlockDescriptionAttribute("Sets scrollOffset (Vector2) field of TextEditor")]
    public class TextEditorscrollOffsetSet : LogicBlock
    {
        public Variable TextEditorIn;

        public Variable scrollOffsetIn;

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
                // scrollOffsetIn is unboxed directly, so it must hold a Vector2 here.
                case 1:
                    (TextEditorIn.Value as UnityEngine.TextEditor).scrollOffset = (UnityEngine.Vector2)scrollOffsetIn.Value;
                    // Passing the same editor on lets later blocks work on the instance whose
                    // offset was just set.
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
