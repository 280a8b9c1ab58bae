/*
 * Exposes the selectPos index of a TextEditor as a getter block and a setter block. The getter
 * returns the index through the delegate named in ParameterEvents, with 0 for a missing or wrongly
 * typed input. The setter, started by its entry trigger, reports a null editor through Error with
 * a message, and otherwise writes selectPosIn and hands the editor on.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("selectPos", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
    [VisualLogicBlockDescription(@"Return selectPos (Int32) field of TextEditor")]
    public class TextEditorselectPosGet : LogicBlock
    {
        public Variable TextEditorIn;

        [ParameterEvents(OnGetValueDelegate = "selectposOutOut_onGetValue")]
        public Variable selectposOut;

        public void selectposOutOut_onGetValue(VariableEventArgs args)
        {
            if(!(TextEditorIn.Value is TextEditor))
            {
                // The is check rejects null as well, so a disconnected input reads as 0 rather
                // than throwing.
                args.variableValue = 0;
                return;
            }
            args.variableValue = ((TextEditor)TextEditorIn.Value).selectPos;
        }
    }

    [VisualLogicBlock("selectPos", "UnityEngine/TextEditor", ParentName = "TextEditor Set")]
    [VisualLogicBlockDescription(@"Sets selectPos (Int32) field of TextEditor")]
    public class TextEditorselectPosSet : LogicBlock
    {
        public Variable TextEditorIn;
        public Variable selectPosIn;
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
            // selectPosIn must hold a boxed int, because unboxing null or another type throws and
            // the success trigger is not reached.
            TextEditorTemp.selectPos = (int)selectPosIn.Value;
            TextEditorOut.Value = TextEditorTemp;
            ActivateTrigger();
        }
    }
}
