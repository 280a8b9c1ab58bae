/*
 * Wraps GUILayout.Space as a logic block: In inserts a fixed gap of the given number of pixels
 * into the current layout group, copies the pixel count to its output and fires the triggers. The
 * gap runs along the group's direction, across a row or down a column.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlockAttribute("Space", "UnityEngine/GUILayout", ParentName="GUILayout Do"), VisualLogicBlockDescriptionAttribute("GUILayout.Space()\r\n\r\nInput parameters:\r\n - pixels (Single)\r\n\r\nOutput parameters:\r\n - pixels (Single)\r\n")]
    public class GUILayoutSpaceDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(float), Name="pixels")]
        public Variable pixelsIn;
        [Parameter(VariableType.Output, typeof(float), Name="pixels")]
        public Variable pixelsOut;

        [EntryTrigger]
        public void In()
        {
            // pixelsIn must hold a float; a boxed int or double makes the unboxing cast throw
            // before any space is added.
            GUILayout.Space((float) this.pixelsIn.Value);
            // The output repeats the input unchanged.
            this.pixelsOut.Value = this.pixelsIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
