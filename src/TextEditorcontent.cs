/*
 * Pairs a getter block and a setter block for the content of a TextEditor. The getter computes its
 * output through the method named in ParameterEvents and falls back to null when the input is
 * missing or is not a TextEditor. The setter needs its entry trigger fired: it reports a missing
 * editor on Error, and otherwise assigns the new content and passes the same editor on.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return content (GUIContent) field of TextEditor")]
    [VisualLogicBlock("content", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
    public class TextEditorcontentGet : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.Out, typeof(GUIContent), Name = "content")]
        [ParameterEvents(OnGetValueDelegate = "contentOutOut_onGetValue")]
        public Variable contentOut;

        /// <summary>
        /// This name must match the string in ParameterEvents, so the two change together; the
        /// getter never raises Error.
        /// </summary>
        public void contentOutOut_onGetValue(VariableEventArgs args)
        {
            if(!(TextEditorIn.Value is TextEditor))
            {
                args.variableValue = null;
                return;
            }
            args.variableValue = ((TextEditor)TextEditorIn.Value).content;
        }
    }

    [VisualLogicBlockDescription(@"Sets content (GUIContent) field of TextEditor")]
    [VisualLogicBlock("content", "UnityEngine/TextEditor", ParentName = "TextEditor Set")]
    public class TextEditorcontentSet : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.In, typeof(GUIContent), Name = "content")]
        public Variable contentIn;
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
            // GUIContent is a class, so the editor keeps a reference to the same object the input
            // holds; a null input stores null, and another type throws.
            TextEditorTemp.content = (GUIContent)contentIn.Value;
            TextEditorOut.Value = TextEditorTemp;
            ActivateTrigger();
        }
    }
}
