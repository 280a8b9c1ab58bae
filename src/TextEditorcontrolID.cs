/*
 * Reads and writes the controlID integer of a TextEditor through two blocks. The getter answers
 * through its named value delegate and yields 0 when no TextEditor is connected. The setter runs
 * on its entry trigger, fires Error with a message for a missing editor, and otherwise stores the
 * value and outputs the editor.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return controlID (Int32) field of TextEditor")]
    [VisualLogicBlock("controlID", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
    public class TextEditorcontrolIDGet : LogicBlock
    {
        public Variable TextEditorIn;

        [ParameterEvents(OnGetValueDelegate = "controlidOutOut_onGetValue")]
        public Variable controlidOut;

        public void controlidOutOut_onGetValue(VariableEventArgs args)
        {
            if(!(TextEditorIn.Value is TextEditor))
            {
                // Zero is returned for any input that is null or not a TextEditor; for example, a
                // connected string yields 0 instead of failing.
                args.variableValue = 0;
                return;
            }
            args.variableValue = ((TextEditor)TextEditorIn.Value).controlID;
        }
    }

    [VisualLogicBlockDescription(@"Sets controlID (Int32) field of TextEditor")]
    [VisualLogicBlock("controlID", "UnityEngine/TextEditor", ParentName = "TextEditor Set")]
    public class TextEditorcontrolIDSet : LogicBlock
    {
        public Variable TextEditorIn;
        public Variable controlIDIn;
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
            // controlIDIn must hold a boxed int, because unboxing null or, say, a boxed long
            // throws, and the editor is then left unchanged.
            TextEditorTemp.controlID = (int)controlIDIn.Value;
            TextEditorOut.Value = TextEditorTemp;
            ActivateTrigger();
        }
    }
}
