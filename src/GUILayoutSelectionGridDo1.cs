/*
 * Wraps GUILayout.SelectionGrid for texture buttons. In casts the selected index, image array,
 * column count and options, draws the grid, and puts the returned index into result. It mirrors
 * the four inputs onto their outputs and then activates the "Exit" trigger and any custom
 * triggers. The "Exit" trigger is registered earlier, in OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SelectionGrid", "UnityEngine/GUILayout", ParentName = "GUILayout Do"),VisualLogicBlockDescription("GUILayout.SelectionGrid()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - images (Texture[])\r\n - xCount (Int32)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - images (Texture[])\r\n - xCount (Int32)\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n")]
    public class GUILayoutSelectionGridDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(int), Name = "selected")]
        public Variable selectedIn;
        [Parameter(VariableType.Output, typeof(int), Name = "selected")]
        public Variable selectedOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.Texture[]), Name = "images")]
        public Variable imagesIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Texture[]), Name = "images")]
        public Variable imagesOut;
        [Parameter(VariableType.Input, typeof(int), Name = "xCount")]
        public Variable xCountIn;
        [Parameter(VariableType.Output, typeof(int), Name = "xCount")]
        public Variable xCountOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.GUILayoutOption[]), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.GUILayoutOption[]), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// The returned index lives here; selectedOut only echoes the selection that was passed in.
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
            // Casting imagesIn to Texture[] routes the call to the image overload. For example,
            // six images with xCount 2 give three rows of two buttons.
            result.Value = UnityEngine.GUILayout.SelectionGrid((int)selectedIn.Value, (UnityEngine.Texture[])imagesIn.Value, (int)xCountIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
            selectedOut.Value = selectedIn.Value;
            imagesOut.Value = imagesIn.Value;
            xCountOut.Value = xCountIn.Value;
            optionsOut.Value = optionsIn.Value;
            // ActivateTrigger runs after result and all outputs are set, so the next block sees
            // the grid's outcome.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returns true, which matches the ActivateCustomTriggers call at the end of In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
