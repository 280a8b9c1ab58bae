/*
 * Wraps the GUILayout.Toolbar overload that takes GUIContent items and a GUIStyle. In casts the
 * four inputs, draws one styled row of buttons, and keeps the returned index in result. The
 * selection, contents, style and options are forwarded unchanged to their outputs. Only then are
 * "Exit", registered by OnInitializeDefaultData, and the custom triggers fired.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Toolbar", "UnityEngine/GUILayout", ParentName = "GUILayout Do"),VisualLogicBlockDescription("GUILayout.Toolbar()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - contents (GUIContent[])\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - contents (GUIContent[])\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n")]
    public class GUILayoutToolbarDo5 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(int), Name = "selected")]
        public Variable selectedIn;
        [Parameter(VariableType.Output, typeof(int), Name = "selected")]
        public Variable selectedOut;
        /// <summary>
        /// Holds the content entries, one per toolbar button; the number of buttons follows the
        /// array's length.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.GUIContent[]), Name = "contents")]
        public Variable contentsIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.GUIContent[]), Name = "contents")]
        public Variable contentsOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.GUIStyle), Name = "style")]
        public Variable styleIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.GUIStyle), Name = "style")]
        public Variable styleOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.GUILayoutOption[]), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.GUILayoutOption[]), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Receives the returned index; a changed selection shows here, while selectedOut still
        /// holds the input.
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
            // With three contents and selected 2, a click on the first button makes result 0.
            result.Value = UnityEngine.GUILayout.Toolbar((int)selectedIn.Value, (UnityEngine.GUIContent[])contentsIn.Value, (UnityEngine.GUIStyle)styleIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
            // These assignments finish before the triggers, so blocks run by the triggers see this
            // call's values.
            selectedOut.Value = selectedIn.Value;
            contentsOut.Value = contentsIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returns true to match the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
