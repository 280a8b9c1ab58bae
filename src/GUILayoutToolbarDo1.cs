/*
 * Wraps GUILayout.Toolbar for a single row of texture buttons. In casts the selection, images and
 * options, draws the toolbar, and stores the index of the chosen button in result. It copies the
 * inputs to their outputs and then fires the "Exit" trigger, which OnInitializeDefaultData
 * registers, along with any custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Toolbar", "UnityEngine/GUILayout", ParentName = "GUILayout Do"),VisualLogicBlockDescription("GUILayout.Toolbar()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - images (Texture[])\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - images (Texture[])\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n")]
    public class GUILayoutToolbarDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(int), Name = "selected")]
        public Variable selectedIn;
        [Parameter(VariableType.Output, typeof(int), Name = "selected")]
        public Variable selectedOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.Texture[]), Name = "images")]
        public Variable imagesIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Texture[]), Name = "images")]
        public Variable imagesOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.GUILayoutOption[]), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.GUILayoutOption[]), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Gets the toolbar's returned index, so a new click shows here rather than in selectedOut.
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
            // With selected 0 and four images, clicking the third button returns 2.
            result.Value = UnityEngine.GUILayout.Toolbar((int)selectedIn.Value, (UnityEngine.Texture[])imagesIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
            // Every output is set before the triggers, so the next block receives this pass's
            // data.
            selectedOut.Value = selectedIn.Value;
            imagesOut.Value = imagesIn.Value;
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
