/*
 * Covers the multiline flag of a TextEditor with a read block and a write block. The read block
 * returns the flag, or false when its input is not a TextEditor, and never fires a trigger. The
 * write block, entered through In(), raises Error with a message for a null editor, and otherwise
 * sets the flag and outputs the editor.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return multiline (Boolean) field of TextEditor")]
    [VisualLogicBlock("multiline", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
    public class TextEditormultilineGet : LogicBlock
    {
        public Variable TextEditorIn;

        [ParameterEvents(OnGetValueDelegate = "multilineOutOut_onGetValue")]
        public Variable multilineOut;

        public void multilineOutOut_onGetValue(VariableEventArgs args)
        {
            if(!(TextEditorIn.Value is TextEditor))
            {
                args.variableValue = false;
                return;
            }
            args.variableValue = ((TextEditor)TextEditorIn.Value).multiline;
        }
    }

    [VisualLogicBlockDescription(@"Sets multiline (Boolean) field of TextEditor")]
    [VisualLogicBlock("multiline", "UnityEngine/TextEditor", ParentName = "TextEditor Set")]
    public class TextEditormultilineSet : LogicBlock
    {
        public Variable TextEditorIn;
        public Variable multilineIn;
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
                // The message is written before Error fires, so blocks on that path can read it.
                errorMessage.Value = "TextEditor is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unboxing requires multilineIn to hold a bool; for example, a boxed 1 throws instead
            // of meaning true.
            TextEditorTemp.multiline = (bool)multilineIn.Value;
            TextEditorOut.Value = TextEditorTemp;
            ActivateTrigger();
        }
    }
}
