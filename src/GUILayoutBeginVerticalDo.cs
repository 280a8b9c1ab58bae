/*
 * Wraps GUILayout.BeginVertical as a visual logic block. In opens a vertical group with the
 * options input, copies them to the output, fires the triggers and then closes the group, so GUI
 * drawn from the triggers is stacked in one column. Begin and End sit between StackOff and
 * StackOn.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlockDescriptionAttribute("GUILayout.BeginVertical()\r\n\r\nInput parameters:\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - options (GUILayoutOption[])\r\n"), VisualLogicBlockAttribute("BeginVertical", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutBeginVerticalDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsOut;

        [EntryTrigger]
        public void In()
        {
            base.StackOff();
            GUILayout.BeginVertical((GUILayoutOption[]) this.optionsIn.Value);
            this.optionsOut.Value = this.optionsIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
            // Closing after both trigger calls keeps the column open for all triggered GUI and the
            // pair balanced.
            GUILayout.EndVertical();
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
