/*
 * Wraps the text-and-style overload of GUILayout.BeginHorizontal as a logic block. The text is
 * shown in the group's background using the given style, and the group holds whatever the triggers
 * draw. In opens the group, copies text, style and options to the outputs, fires the triggers,
 * then closes the group. Output values are set before the triggers run, so downstream blocks see
 * this call's inputs.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    /// <summary>
    /// The description lists the same three inputs and outputs as the Parameter fields; keep both
    /// in step when a port is added or removed.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("GUILayout.BeginHorizontal()\r\n\r\nInput parameters:\r\n - text (String)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n"), VisualLogicBlockAttribute("BeginHorizontal", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutBeginHorizontalDo2 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(string), Name="text")]
        public Variable textIn;
        [Parameter(VariableType.Output, typeof(string), Name="text")]
        public Variable textOut;
        [Parameter(VariableType.Input, typeof(GUIStyle), Name="style")]
        public Variable styleIn;
        [Parameter(VariableType.Output, typeof(GUIStyle), Name="style")]
        public Variable styleOut;
        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsOut;

        [EntryTrigger]
        public void In()
        {
            base.StackOff();
            // A non-string textIn makes the cast throw before BeginHorizontal, leaving the layout
            // untouched.
            GUILayout.BeginHorizontal((string) this.textIn.Value, (GUIStyle) this.styleIn.Value, (GUILayoutOption[]) this.optionsIn.Value);
            this.textOut.Value = this.textIn.Value;
            this.styleOut.Value = this.styleIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
            // Paired with the BeginHorizontal above and placed after the triggers, so their GUI
            // lands in this row.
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
