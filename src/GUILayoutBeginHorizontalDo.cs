/*
 * Wraps GUILayout.BeginHorizontal as a visual logic block. When In runs, it opens a horizontal
 * group with the options input, copies that input to the options output, fires the block's
 * triggers and then closes the group. GUI drawn from those triggers is therefore laid out in one
 * row.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlockAttribute("BeginHorizontal", "UnityEngine/GUILayout", ParentName="GUILayout Do"), VisualLogicBlockDescriptionAttribute("GUILayout.BeginHorizontal()\r\n\r\nInput parameters:\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - options (GUILayoutOption[])\r\n")]
    public class GUILayoutBeginHorizontalDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsOut;

        [EntryTrigger]
        public void In()
        {
            base.StackOff();
            GUILayout.BeginHorizontal((GUILayoutOption[]) this.optionsIn.Value);
            // The output is set before the triggers fire, so blocks they start read this call's
            // options.
            this.optionsOut.Value = this.optionsIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
            // Closing only after both trigger calls keeps Begin and End paired inside one call to
            // In.
            GUILayout.EndHorizontal();
            base.StackOn();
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
