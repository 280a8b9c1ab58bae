/*
 * Draws a toggle whose label is a GUIContent through GUILayout.Toggle and splits the flow on the
 * state it returns. On entry, value, content and options feed the call, and the returned state is
 * stored in result. The inputs are copied across to the outputs of the same name. Afterwards,
 * exactly one branch fires: the parameterless trigger for true, and FALSE for false.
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
 - options (GUILayoutOption[])

Output parameters:
 - value (Boolean)
 - content (GUIContent)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
    [VisualLogicBlock("Toggle", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutToggleDo2 : LogicBlock
    {
        /// <summary>
        /// Must hold a boxed bool; the unboxing cast in In throws when this is null or of another
        /// type.
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name="value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof(bool), Name="value")]
        public Variable valueOut;

        /// <summary>
        /// Any GUIContent or null is accepted by the cast; another type stored here makes it throw.
        /// </summary>
        [Parameter(VariableType.Input, typeof(GUIContent), Name="content")]
        public Variable contentIn;

        [Parameter(VariableType.Output, typeof(GUIContent), Name="content")]
        public Variable contentOut;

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
            // The state returned is the one after this event: value true and a click gives false,
            // while no click keeps true.
            result.Value = GUILayout.Toggle((bool)valueIn.Value, (GUIContent)contentIn.Value, (GUILayoutOption[])optionsIn.Value);
            valueOut.Value = valueIn.Value;
            contentOut.Value = contentIn.Value;
            optionsOut.Value = optionsIn.Value;

            // Tests the new state in result, so a click routes the flow by what the toggle now
            // shows.
            if((bool)result.Value)
                ActivateTrigger();

            else
                ActivateTrigger("FALSE");
        } 
    }

}
