/*
 * Reads and replaces the GUIStyle used by a TextEditor through two blocks. The getter resolves its
 * output through the named delegate and returns null when the input is not a TextEditor. The
 * setter runs through In(): it sends a null editor to Error with a message, and otherwise assigns
 * the style and passes the same editor forward.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("style", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
    [VisualLogicBlockDescription(@"Return style (GUIStyle) field of TextEditor")]
    public class TextEditorstyleGet : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.Out, typeof(GUIStyle), Name = "style")]
        [ParameterEvents(OnGetValueDelegate = "styleOutOut_onGetValue")]
        public Variable styleOut;

        public void styleOutOut_onGetValue(VariableEventArgs args)
        {
            if(!(TextEditorIn.Value is TextEditor))
            {
                // Null is returned when no TextEditor is connected, so a null output can mean
                // either that or a null style on the editor.
                args.variableValue = null;
                return;
            }
            args.variableValue = ((TextEditor)TextEditorIn.Value).style;
        }
    }

    [VisualLogicBlockDescription(@"Sets style (GUIStyle) field of TextEditor")]
    [VisualLogicBlock("style", "UnityEngine/TextEditor", ParentName = "TextEditor Set")]
    public class TextEditorstyleSet : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.In, typeof(GUIStyle), Name = "style")]
        public Variable styleIn;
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
            // GUIStyle is a class, so the editor shares the input's style object; a null input
            // assigns null, and another type throws.
            TextEditorTemp.style = (GUIStyle)styleIn.Value;
            TextEditorOut.Value = TextEditorTemp;
            ActivateTrigger();
        }
    }
}
