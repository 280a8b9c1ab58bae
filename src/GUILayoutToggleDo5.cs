/*
 * Draws a toggle with a GUIContent label and an explicit GUIStyle through GUILayout.Toggle and
 * branches the flow on its returned state. On entry, value, content, style and options are cast
 * and passed to the call, and the state after the GUI event lands in result. Every input is then
 * mirrored to its output. Last, the parameterless trigger fires when result is true and FALSE when
 * it is false, giving one path per entry.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GUILayout.Toggle()

Input parameters:
 - value (Boolean)
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - value (Boolean)
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
    [VisualLogicBlock("Toggle", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutToggleDo5 : LogicBlock
    {
        /// <summary>
        /// Must hold a boxed bool; unboxing in In throws on null or any other type.
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name="value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof(bool), Name="value")]
        public Variable valueOut;

        /// <summary>
        /// The cast accepts a GUIContent or null; any other stored type makes In throw.
        /// </summary>
        [Parameter(VariableType.Input, typeof(GUIContent), Name="content")]
        public Variable contentIn;

        [Parameter(VariableType.Output, typeof(GUIContent), Name="content")]
        public Variable contentOut;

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
            // value false plus a click on the toggle yields true in result; no click leaves result
            // equal to value.
            result.Value = GUILayout.Toggle((bool)valueIn.Value, (GUIContent)contentIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
            valueOut.Value = valueIn.Value;
            contentOut.Value = contentIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;

            // Branching on result makes the flow follow the toggle's new state, not the state
            // passed in.
            if((bool)result.Value)
                ActivateTrigger();

            else
                ActivateTrigger("FALSE");
        } 
    }

}
