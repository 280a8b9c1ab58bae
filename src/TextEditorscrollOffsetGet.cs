/*
 * Supplies the scrollOffset field of a TextEditor lazily: reading scrolloffsetOut runs the
 * callback named in the attribute, which reads the field from the editor in TextEditorIn at that
 * moment.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("scrollOffset", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
    [VisualLogicBlockDescriptionAttribute("Return scrollOffset (Vector2) field of TextEditor")]
    public class TextEditorscrollOffsetGet : LogicBlock
    {
        public Variable TextEditorIn;

        [ParameterEventsAttribute(OnGetValueDelegate = "scrolloffsetOutOut_onGetValue")]
        public Variable scrolloffsetOut;

        public void scrolloffsetOutOut_onGetValue(VariableEventArgs args)
        {
            // With no TextEditor in TextEditorIn, the output falls back to a zero Vector2, (0, 0).
            if (TextEditorIn.Value is UnityEngine.TextEditor)
                args.variableValue = ((UnityEngine.TextEditor)TextEditorIn.Value).scrollOffset;
            else
                args.variableValue = new UnityEngine.Vector2();
        }
    }
}
