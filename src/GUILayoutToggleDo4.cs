/*
 * Draws a text-labelled toggle with an explicit GUIStyle through GUILayout.Toggle and chooses a
 * branch from the state it returns. When the entry trigger fires, value, text, style and options
 * feed the call, and the new state is stored in result. The inputs are mirrored to their outputs
 * before any trigger fires. Afterwards, the parameterless trigger fires for true and FALSE for
 * false, so exactly one path continues.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GUILayout.Toggle()

Input parameters:
 - value (Boolean)
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - value (Boolean)
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
    [VisualLogicBlock("Toggle", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutToggleDo4 : LogicBlock
    {
        /// <summary>
        /// Must hold a boxed bool; the unboxing cast in In throws for null or another type.
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name="value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof(bool), Name="value")]
        public Variable valueOut;

        /// <summary>
        /// The cast in In accepts a string or null and throws if any other type is stored here.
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


        [Parameter(VariableType.Output, typeof(bool), Name="result")]
        public Variable result;
        

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        /// <summary>
        /// Entry function.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // The returned state reflects this event: value true with a click gives false, and
            // without one it stays true.
            result.Value = GUILayout.Toggle((bool)valueIn.Value, (string)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
            valueOut.Value = valueIn.Value;
            textOut.Value = textIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;

            // Outputs are all set before branching, so either branch can read this call's values.
            if((bool)result.Value)
                ActivateTrigger();

            else
                ActivateTrigger("FALSE");
        } 
    }

}
