/*
 * Gets and sets the position rectangle of a TextEditor through a pair of blocks. The getter yields
 * the rectangle, or an all-zero Rect when the input is not a TextEditor, and never signals an
 * error. The setter runs on In(): it sends a null editor to Error with a message, and otherwise
 * assigns the rectangle and forwards the editor.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return position (Rect) field of TextEditor")]
    [VisualLogicBlock("position", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
    public class TextEditorpositionGet : LogicBlock
    {
        public Variable TextEditorIn;

        [ParameterEvents(OnGetValueDelegate = "positionOutOut_onGetValue")]
        public Variable positionOut;

        public void positionOutOut_onGetValue(VariableEventArgs args)
        {
            if(!(TextEditorIn.Value is TextEditor))
            {
                // new Rect() has x, y, width and height of 0, so a missing editor reads as an
                // empty rectangle at the origin.
                args.variableValue = new Rect();
                return;
            }
            args.variableValue = ((TextEditor)TextEditorIn.Value).position;
        }
    }

    [VisualLogicBlockDescription(@"Sets position (Rect) field of TextEditor")]
    [VisualLogicBlock("position", "UnityEngine/TextEditor", ParentName = "TextEditor Set")]
    public class TextEditorpositionSet : LogicBlock
    {
        public Variable TextEditorIn;
        public Variable positionIn;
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
            // Rect is a struct, so the editor receives a copy, and changing the input Rect
            // afterwards does not move the editor.
            TextEditorTemp.position = (Rect)positionIn.Value;
            TextEditorOut.Value = TextEditorTemp;
            ActivateTrigger();
        }
    }
}
