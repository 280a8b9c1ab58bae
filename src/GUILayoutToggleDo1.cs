/*
 * Draws a toggle labelled with text through GUILayout.Toggle and routes the flow by the state it
 * returns. On entry, the value, text and options inputs feed the call, and the returned on/off
 * state goes into result. Each input is then mirrored to its output. Finally, the block fires one
 * of its two branches: the parameterless trigger when result is true, and FALSE otherwise.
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
 - options (GUILayoutOption[])

Output parameters:
 - value (Boolean)
 - text (String)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
    [VisualLogicBlock("Toggle", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutToggleDo1 : LogicBlock
    {
        /// <summary>
        /// Must hold a boxed bool; the unboxing cast in In throws on null or a non-bool value.
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name="value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof(bool), Name="value")]
        public Variable valueOut;

        [Parameter(VariableType.Input, typeof(string), Name="text")]
        public Variable textIn;

        [Parameter(VariableType.Output, typeof(string), Name="text")]
        public Variable textOut;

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
            // The result is the state after this event: value false plus a click on the toggle
            // gives true; no click leaves it at value.
            result.Value = GUILayout.Toggle((bool)valueIn.Value, (string)textIn.Value, (GUILayoutOption[])optionsIn.Value);
            valueOut.Value = valueIn.Value;
            textOut.Value = textIn.Value;
            optionsOut.Value = optionsIn.Value;

            // Branching on result, not on the input, sends a clicked toggle down the branch for
            // its new state.
            if((bool)result.Value)
                ActivateTrigger();

            else
                ActivateTrigger("FALSE");
        } 
    }

}
