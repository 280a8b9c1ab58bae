/*
 * Wraps one GUILayout.TextArea call as a logic block: when its entry trigger fires, it draws a
 * multi-line text area from the text, style and options inputs. It stores the edited text in
 * result, mirrors each input to its matching output, and then fires the block's triggers.
 * GUILayout is immediate-mode, so the call only works inside a Unity GUI pass and must run on
 * every pass to keep the area on screen.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GUILayout.TextArea()

Input parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (String)
")]
    [VisualLogicBlock("TextArea", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutTextAreaDo2 : LogicBlock
    {
        /// <summary>
        /// Must hold a string or null; the cast in In throws if any other type is stored here.
        /// </summary>
        [Parameter(VariableType.Input, typeof(string), Name="text")]
        public Variable textIn;

        [Parameter(VariableType.Output, typeof(string), Name="text")]
        public Variable textOut;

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
            // The return value is the text after this GUI event: typing "c" into "ab" gives "abc"
            // in result, while textIn still holds "ab" unless the graph feeds result back.
            result.Value = GUILayout.TextArea((string)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
            textOut.Value = textIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;

            // Triggers fire only after result and every output are set, so blocks run next can
            // read this call's values.
            ActivateTrigger();
            ActivateCustomTriggers();
        } 
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }

}
