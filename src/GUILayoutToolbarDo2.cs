/*
 * Draws a GUILayout.Toolbar built from GUIContent items, so each button can mix text, image and
 * tooltip. In hands the cast inputs to Unity, saves the returned button index in result, and
 * forwards the selection, content and options unchanged. Only then does it fire "Exit", registered
 * in OnInitializeDefaultData, and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Toolbar", "UnityEngine/GUILayout", ParentName = "GUILayout Do"),VisualLogicBlockDescription("GUILayout.Toolbar()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - content (GUIContent[])\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - content (GUIContent[])\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n")]
    public class GUILayoutToolbarDo2 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(int), Name = "selected")]
        public Variable selectedIn;
        [Parameter(VariableType.Output, typeof(int), Name = "selected")]
        public Variable selectedOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.GUIContent[]), Name = "content")]
        public Variable contentIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.GUIContent[]), Name = "content")]
        public Variable contentOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.GUILayoutOption[]), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.GUILayoutOption[]), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Receives the returned index; selectedOut keeps the value that came in.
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
            // Given three content items and selected 1, clicking the first button makes result 0.
            result.Value = UnityEngine.GUILayout.Toolbar((int)selectedIn.Value, (UnityEngine.GUIContent[])contentIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
            selectedOut.Value = selectedIn.Value;
            contentOut.Value = contentIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Triggers run last, once result and every output hold this call's values.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
