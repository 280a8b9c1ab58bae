/*
 * Reads and assigns the pos index of a TextEditor through two logic blocks. The getter produces
 * the value through its named delegate and gives 0 when the input is missing or of another type.
 * The setter runs on its entry trigger: it fails to Error with a message for a null editor, and
 * otherwise stores posIn and outputs the editor.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("pos", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
    [VisualLogicBlockDescription(@"Return pos (Int32) field of TextEditor")]
    public class TextEditorposGet : LogicBlock
    {
        public Variable TextEditorIn;

        [ParameterEvents(OnGetValueDelegate = "posOutOut_onGetValue")]
        public Variable posOut;

        public void posOutOut_onGetValue(VariableEventArgs args)
        {
            if(!(TextEditorIn.Value is TextEditor))
            {
                // 0 is also a valid position, so a getter result of 0 does not prove that an
                // editor was connected.
                args.variableValue = 0;
                return;
            }
            args.variableValue = ((TextEditor)TextEditorIn.Value).pos;
        }
    }

    [VisualLogicBlock("pos", "UnityEngine/TextEditor", ParentName = "TextEditor Set")]
    [VisualLogicBlockDescription(@"Sets pos (Int32) field of TextEditor")]
    public class TextEditorposSet : LogicBlock
    {
        public Variable TextEditorIn;
        public Variable posIn;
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
            // posIn is passed through unaltered and must hold a boxed int, since unboxing anything
            // else throws.
            TextEditorTemp.pos = (int)posIn.Value;
            TextEditorOut.Value = TextEditorTemp;
            ActivateTrigger();
        }
    }
}
