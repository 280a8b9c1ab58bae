/*
 * Draws a horizontal row of buttons through GUILayout.Toolbar and reports which one is selected.
 * On entry, the selected index, button texts and options feed the call, and the index returned
 * after this GUI event goes into result. The inputs are mirrored to their outputs, and then the
 * exit and custom triggers fire. As with any GUILayout call, the entry must run inside each Unity
 * GUI pass to keep the toolbar drawn.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Toolbar", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    [VisualLogicBlockDescription(@"GUILayout.Toolbar()

Input parameters:
 - selected (Int32)
 - texts (String[])
 - options (GUILayoutOption[])

Output parameters:
 - selected (Int32)
 - texts (String[])
 - options (GUILayoutOption[])
 - result (Int32)
")]
    public class GUILayoutToolbarDo : LogicBlock
    {
        /// <summary>
        /// Must hold a boxed int; the unboxing cast in In throws on null or a different numeric
        /// type.
        /// </summary>
        [Parameter(VariableType.Input, typeof(int), Name="selected")]
        public Variable selectedIn;

        [Parameter(VariableType.Output, typeof(int), Name="selected")]
        public Variable selectedOut;

        /// <summary>
        /// The array length sets how many buttons appear, and selected is an index into it.
        /// </summary>
        [Parameter(VariableType.Input, typeof(string[]), Name="texts")]
        public Variable textsIn;

        [Parameter(VariableType.Output, typeof(string[]), Name="texts")]
        public Variable textsOut;

        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsOut;


        [Parameter(VariableType.Output, typeof(int), Name="result")]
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
            // The index returned is the selection after this event: selected 0 with texts
            // {"A","B","C"} and a click on "C" gives result 2; with no click, result equals
            // selected.
            result.Value = GUILayout.Toolbar((int)selectedIn.Value, (string[])textsIn.Value, (GUILayoutOption[])optionsIn.Value);
            selectedOut.Value = selectedIn.Value;
            textsOut.Value = textsIn.Value;
            optionsOut.Value = optionsIn.Value;

            // Triggers follow all assignments, so the next blocks read the updated result.
            ActivateTrigger();
            ActivateCustomTriggers();
        } 
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }

}
