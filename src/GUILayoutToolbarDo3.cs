/*
 * Calls the GUILayout.Toolbar overload that takes string labels and a GUIStyle. In casts the
 * selection, texts, style and options, draws one row of styled buttons, and writes the returned
 * index to result. It then mirrors all four inputs onto their outputs before firing "Exit" and the
 * custom triggers. "Exit" must already have been registered by OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Toolbar", "UnityEngine/GUILayout", ParentName = "GUILayout Do"),VisualLogicBlockDescription("GUILayout.Toolbar()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - texts (String[])\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - texts (String[])\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n")]
    public class GUILayoutToolbarDo3 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(int), Name = "selected")]
        public Variable selectedIn;
        [Parameter(VariableType.Output, typeof(int), Name = "selected")]
        public Variable selectedOut;
        [Parameter(VariableType.Input, typeof(System.String[]), Name = "texts")]
        public Variable textsIn;
        [Parameter(VariableType.Output, typeof(System.String[]), Name = "texts")]
        public Variable textsOut;
        /// <summary>
        /// Supplies the GUIStyle for each toolbar button; it is passed through to styleOut
        /// unchanged.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.GUIStyle), Name = "style")]
        public Variable styleIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.GUIStyle), Name = "style")]
        public Variable styleOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.GUILayoutOption[]), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.GUILayoutOption[]), Name = "options")]
        public Variable optionsOut;
        [Parameter(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Placing the style before options selects the styled overload. With texts {"A","B"}
            // and selected 0, a click on "B" returns 1.
            result.Value = UnityEngine.GUILayout.Toolbar((int)selectedIn.Value, (System.String[])textsIn.Value, (UnityEngine.GUIStyle)styleIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
            // selectedOut echoes the incoming selection, not result.
            selectedOut.Value = selectedIn.Value;
            textsOut.Value = textsIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true keeps this block consistent with its ActivateCustomTriggers call.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
