/*
 * Draws a multi-line text area through GUILayout.TextArea when the entry trigger fires, with a
 * limit on how long the edited text may grow. The text, maxLength, style and options inputs go
 * straight into the call. The edited string lands in result, each input is mirrored to its output,
 * and the exit and custom triggers fire last. Because GUILayout is immediate-mode, the entry must
 * be reached during each Unity GUI pass for the area to stay visible.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("TextArea", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    [VisualLogicBlockDescription(@"GUILayout.TextArea()

Input parameters:
 - text (String)
 - maxLength (Int32)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - maxLength (Int32)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (String)
")]
    public class GUILayoutTextAreaDo3 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(string), Name="text")]
        public Variable textIn;

        [Parameter(VariableType.Output, typeof(string), Name="text")]
        public Variable textOut;

        /// <summary>
        /// Must hold a boxed int; the unboxing cast in In throws if this is null or another numeric
        /// type such as a boxed long.
        /// </summary>
        [Parameter(VariableType.Input, typeof(int), Name="maxLength")]
        public Variable maxLengthIn;

        [Parameter(VariableType.Output, typeof(int), Name="maxLength")]
        public Variable maxLengthOut;

        [Parameter(VariableType.Input, typeof(GUIStyle), Name="style")]
        public Variable styleIn;

        [Parameter(VariableType.Output, typeof(GUIStyle), Name="style")]
        public Variable styleOut;

        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsOut;


        [Parameter(VariableType.Output, typeof(string), Name="result")]
        public Variable result;
        

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// Entry function.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // maxLength caps the edited text: with maxLength 5 and text "hello", further typed
            // characters are refused and result stays "hello".
            result.Value = GUILayout.TextArea((string)textIn.Value, (int)maxLengthIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
            textOut.Value = textIn.Value;
            // Mirroring inputs to outputs lets later blocks read the same text, limit, style and
            // options without wiring back to the sources.
            maxLengthOut.Value = maxLengthIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;

            // Both trigger calls come after all assignments, so downstream blocks never see
            // outputs from an earlier pass.
            ActivateTrigger();
            ActivateCustomTriggers();
        } 
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }

}
