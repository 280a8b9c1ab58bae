/*
 * Gives the visual graph get and set access to the hasHorizontalCursorPos flag of a TextEditor.
 * The getter reports false when its input is absent or not a TextEditor, so it cannot fail. The
 * setter, fired through its entry trigger, routes a null editor to Error with a message and
 * otherwise writes the flag and forwards the edited editor.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return hasHorizontalCursorPos (Boolean) field of TextEditor")]
    [VisualLogicBlock("hasHorizontalCursorPos", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
    public class TextEditorhasHorizontalCursorPosGet : LogicBlock
    {
        public Variable TextEditorIn;

        [ParameterEvents(OnGetValueDelegate = "hashorizontalcursorposOutOut_onGetValue")]
        public Variable hashorizontalcursorposOut;

        public void hashorizontalcursorposOutOut_onGetValue(VariableEventArgs args)
        {
            if(!(TextEditorIn.Value is TextEditor))
            {
                // This false looks the same as a real false flag, so a reader cannot tell a
                // missing editor from an unset one.
                args.variableValue = false;
                return;
            }
            args.variableValue = ((TextEditor)TextEditorIn.Value).hasHorizontalCursorPos;
        }
    }

    [VisualLogicBlockDescription(@"Sets hasHorizontalCursorPos (Boolean) field of TextEditor")]
    [VisualLogicBlock("hasHorizontalCursorPos", "UnityEngine/TextEditor", ParentName = "TextEditor Set")]
    public class TextEditorhasHorizontalCursorPosSet : LogicBlock
    {
        public Variable TextEditorIn;
        public Variable hasHorizontalCursorPosIn;
        public Variable TextEditorOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var TextEditorTemp = TextEditorIn.Value as TextEditor;
            if (TextEditorTemp == null)
            {
                errorMessage.Value = "TextEditor is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A null or non-bool input throws on unboxing before the assignment, so the flag
            // changes only when a real bool arrives.
            TextEditorTemp.hasHorizontalCursorPos = (bool)hasHorizontalCursorPosIn.Value;
            TextEditorOut.Value = TextEditorTemp;
            ActivateTrigger();
        }
    }
}
