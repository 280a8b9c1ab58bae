/*
 * Calls the GUILayout.SelectionGrid overload that takes string labels together with an explicit
 * GUIStyle. In reads five inputs, draws the grid with the given style, and places the returned
 * index in result. It then forwards the selection, texts, column count, style and options to their
 * outputs before firing "Exit" and the custom triggers. The "Exit" trigger comes from
 * OnInitializeDefaultData, which registers it.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SelectionGrid", "UnityEngine/GUILayout", ParentName = "GUILayout Do"),VisualLogicBlockDescription("GUILayout.SelectionGrid()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - texts (String[])\r\n - xCount (Int32)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - texts (String[])\r\n - xCount (Int32)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n")]
    public class GUILayoutSelectionGridDo3 : LogicBlock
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
        /// <summary>
        /// The style passed to every button in the grid; it is forwarded to styleOut unchanged.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.GUIStyle), Name = "style")]
        public Variable styleIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.GUIStyle), Name = "style")]
        public Variable styleOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.GUILayoutOption[]), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.GUILayoutOption[]), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Carries the index returned by SelectionGrid, which differs from selectedOut once a new
        /// cell is clicked.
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
            // The style argument sits between xCount and options, which selects the styled
            // overload. Five texts with xCount 2 give rows of 2, 2 and 1.
            result.Value = UnityEngine.GUILayout.SelectionGrid((int)selectedIn.Value, (System.String[])textsIn.Value, (int)xCountIn.Value, (UnityEngine.GUIStyle)styleIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
            // The pass-through outputs are set before any trigger fires, so downstream blocks can
            // read them.
            selectedOut.Value = selectedIn.Value;
            textsOut.Value = textsIn.Value;
            xCountOut.Value = xCountIn.Value;
            styleOut.Value = styleIn.Value;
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
