/*
 * Maps the isPasswordField flag of a TextEditor onto a getter block and a setter block. Reading
 * goes through the delegate named in ParameterEvents and returns false for anything that is not a
 * TextEditor. Writing happens when In() is triggered: it stops at Error with a message if the
 * editor is null, and otherwise assigns the bool and passes the editor on.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return isPasswordField (Boolean) field of TextEditor")]
    [VisualLogicBlock("isPasswordField", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
    public class TextEditorisPasswordFieldGet : LogicBlock
    {
        public Variable TextEditorIn;

        [ParameterEvents(OnGetValueDelegate = "ispasswordfieldOutOut_onGetValue")]
        public Variable ispasswordfieldOut;

        public void ispasswordfieldOutOut_onGetValue(VariableEventArgs args)
        {
            // The is test also rejects null, so no separate null check is needed before the cast
            // below.
            if(!(TextEditorIn.Value is TextEditor))
            {
                args.variableValue = false;
                return;
            }
            args.variableValue = ((TextEditor)TextEditorIn.Value).isPasswordField;
        }
    }

    [VisualLogicBlockDescription(@"Sets isPasswordField (Boolean) field of TextEditor")]
    [VisualLogicBlock("isPasswordField", "UnityEngine/TextEditor", ParentName = "TextEditor Set")]
    public class TextEditorisPasswordFieldSet : LogicBlock
    {
        public Variable TextEditorIn;
        public Variable isPasswordFieldIn;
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
            TextEditorTemp.isPasswordField = (bool)isPasswordFieldIn.Value;
            // The same editor object is forwarded after the change, so later blocks read the
            // updated flag.
            TextEditorOut.Value = TextEditorTemp;
            ActivateTrigger();
        }
    }
}
