/*
 * Drives GUILayout.SelectionGrid with GUIContent entries, so each cell can combine text, image and
 * tooltip. The In entry point casts the inputs, stores the index Unity returns in result, and
 * passes each input through unchanged to its output. Only after that does it fire "Exit" and the
 * custom triggers. "Exit" must already be registered by OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SelectionGrid", "UnityEngine/GUILayout", ParentName = "GUILayout Do"),VisualLogicBlockDescription("GUILayout.SelectionGrid()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - content (GUIContent[])\r\n - xCount (Int32)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - content (GUIContent[])\r\n - xCount (Int32)\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n")]
    public class GUILayoutSelectionGridDo2 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(int), Name = "selected")]
        public Variable selectedIn;
        [Parameter(VariableType.Output, typeof(int), Name = "selected")]
        public Variable selectedOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.GUIContent[]), Name = "content")]
        public Variable contentIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.GUIContent[]), Name = "content")]
        public Variable contentOut;
        [Parameter(VariableType.Input, typeof(int), Name = "xCount")]
        public Variable xCountIn;
        [Parameter(VariableType.Output, typeof(int), Name = "xCount")]
        public Variable xCountOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.GUILayoutOption[]), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.GUILayoutOption[]), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Receives the grid's returned selection; compare it with selectedOut to tell whether the
        /// user picked a different cell.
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
            // With four content items and xCount 4 all cells sit in one row, and a click on the
            // last one makes result 3.
            result.Value = UnityEngine.GUILayout.SelectionGrid((int)selectedIn.Value, (UnityEngine.GUIContent[])contentIn.Value, (int)xCountIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
            selectedOut.Value = selectedIn.Value;
            contentOut.Value = contentIn.Value;
            xCountOut.Value = xCountIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Custom triggers fire after the standard trigger, once the values have been
            // published.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
