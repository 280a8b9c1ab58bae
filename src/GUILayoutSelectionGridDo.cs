/*
 * Wraps Unity's GUILayout.SelectionGrid overload that takes string labels as a visual logic block.
 * When In fires, it reads the current selection, the labels, the column count and the layout
 * options from the input variables, draws the grid, and stores the returned index in result. It
 * then copies every input to its matching output and fires the triggers. OnInitializeDefaultData
 * registers the "Exit" trigger that ActivateTrigger follows.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SelectionGrid", "UnityEngine/GUILayout", ParentName = "GUILayout Do"),VisualLogicBlockDescription("GUILayout.SelectionGrid()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - texts (String[])\r\n - xCount (Int32)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - texts (String[])\r\n - xCount (Int32)\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n")]
    public class GUILayoutSelectionGridDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(int), Name = "selected")]
        public Variable selectedIn;
        [Parameter(VariableType.Output, typeof(int), Name = "selected")]
        public Variable selectedOut;
        [Parameter(VariableType.Input, typeof(System.String[]), Name = "texts")]
        public Variable textsIn;
        [Parameter(VariableType.Output, typeof(System.String[]), Name = "texts")]
        public Variable textsOut;
        [Parameter(VariableType.Input, typeof(int), Name = "xCount")]
        public Variable xCountIn;
        [Parameter(VariableType.Output, typeof(int), Name = "xCount")]
        public Variable xCountOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.GUILayoutOption[]), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.GUILayoutOption[]), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Holds the index that SelectionGrid returns; after a click the new selection appears
        /// here, while selectedOut still carries the incoming value.
        /// </summary>
        [Parameter(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The casts select the string[] overload. With seven texts and xCount 3 the grid lays
            // out rows of 3, 3 and 1 buttons.
            result.Value = UnityEngine.GUILayout.SelectionGrid((int)selectedIn.Value, (System.String[])textsIn.Value, (int)xCountIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
            // Outputs are written before either trigger fires, so blocks run by the triggers read
            // this call's values.
            selectedOut.Value = selectedIn.Value;
            textsOut.Value = textsIn.Value;
            xCountOut.Value = xCountIn.Value;
            optionsOut.Value = optionsIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
