/*
 * Draws a styled GUILayout.Toolbar of texture buttons. In reads the selection, images, style and
 * options, passes them to Unity, and stores the button index Unity reports in result. It forwards
 * each input unchanged to its output and then activates "Exit" and any custom triggers, so
 * OnInitializeDefaultData must already have registered "Exit".
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Toolbar", "UnityEngine/GUILayout", ParentName = "GUILayout Do"),VisualLogicBlockDescription("GUILayout.Toolbar()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - images (Texture[])\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - images (Texture[])\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n")]
    public class GUILayoutToolbarDo4 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(int), Name = "selected")]
        public Variable selectedIn;
        [Parameter(VariableType.Output, typeof(int), Name = "selected")]
        public Variable selectedOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.Texture[]), Name = "images")]
        public Variable imagesIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Texture[]), Name = "images")]
        public Variable imagesOut;
        /// <summary>
        /// Supplies the style applied to every image button; it is passed through to styleOut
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
            // Casting to Texture[] with a GUIStyle picks the styled image overload. Five images
            // with selected 4 return 4 until another button is clicked.
            result.Value = UnityEngine.GUILayout.Toolbar((int)selectedIn.Value, (UnityEngine.Texture[])imagesIn.Value, (UnityEngine.GUIStyle)styleIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
            selectedOut.Value = selectedIn.Value;
            imagesOut.Value = imagesIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Firing happens after every output is assigned, so triggered blocks read the current
            // result and inputs.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returns true, consistent with the ActivateCustomTriggers call that ends In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
