/*
 * Supplies the graphicalCursorPos field of a TextEditor on demand: reading graphicalcursorposOut
 * runs the registered callback, which fetches the field from the editor in TextEditorIn at that
 * moment.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("graphicalCursorPos", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
    [VisualLogicBlockDescriptionAttribute("Return graphicalCursorPos (Vector2) field of TextEditor")]
    public class TextEditorgraphicalCursorPosGet : LogicBlock
    {
        public Variable TextEditorIn;

        [ParameterEventsAttribute(OnGetValueDelegate = "graphicalcursorposOutOut_onGetValue")]
        public Variable graphicalcursorposOut;

        public void graphicalcursorposOutOut_onGetValue(VariableEventArgs args)
        {
            // A missing or wrongly typed input gives a zero Vector2, (0, 0), instead of an error.
            if (TextEditorIn.Value is UnityEngine.TextEditor)
                args.variableValue = ((UnityEngine.TextEditor)TextEditorIn.Value).graphicalCursorPos;
            else
                args.variableValue = new UnityEngine.Vector2();
        }

    }
}
