/*
 * Supplies the graphicalSelectCursorPos field of a TextEditor on demand: the callback named in the
 * attribute runs when graphicalselectcursorposOut is read and takes the field from whatever editor
 * TextEditorIn holds at that time.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("graphicalSelectCursorPos", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
    [VisualLogicBlockDescriptionAttribute("Return graphicalSelectCursorPos (Vector2) field of TextEditor")]
    public class TextEditorgraphicalSelectCursorPosGet : LogicBlock
    {
        public Variable TextEditorIn;

        [ParameterEventsAttribute(OnGetValueDelegate = "graphicalselectcursorposOutOut_onGetValue")]
        public Variable graphicalselectcursorposOut;

        public void graphicalselectcursorposOutOut_onGetValue(VariableEventArgs args)
        {
            // When TextEditorIn does not hold a TextEditor, including null, the output is a zero
            // Vector2, (0, 0).
            if (TextEditorIn.Value is UnityEngine.TextEditor)
                args.variableValue = ((UnityEngine.TextEditor)TextEditorIn.Value).graphicalSelectCursorPos;
            else
                args.variableValue = new UnityEngine.Vector2();
        }

    }
}
