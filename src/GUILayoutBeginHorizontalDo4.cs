/*
 * Wraps the GUIContent-and-style overload of GUILayout.BeginHorizontal as a logic block. The
 * content, which can carry text, an image and a tooltip together, fills the group's background
 * with the given style. In opens the group, copies content, style and options to the outputs,
 * fires the triggers, then closes the group. GUI drawn while the triggers run is placed in this
 * row.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlockDescriptionAttribute("GUILayout.BeginHorizontal()\r\n\r\nInput parameters:\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n"), VisualLogicBlockAttribute("BeginHorizontal", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutBeginHorizontalDo4 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIContent), Name="content")]
        public Variable contentIn;
        [Parameter(VariableType.Output, typeof(GUIContent), Name="content")]
        public Variable contentOut;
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
            // All three casts run before the group opens, so a value of the wrong type fails
            // without leaving an open group.
            GUILayout.BeginHorizontal((GUIContent) this.contentIn.Value, (GUIStyle) this.styleIn.Value, (GUILayoutOption[]) this.optionsIn.Value);
            // The outputs are set before the triggers, so blocks started by them read the values
            // used for this row.
            this.contentOut.Value = this.contentIn.Value;
            this.styleOut.Value = this.styleIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
            // Must stay after ActivateCustomTriggers; moving it up would close the row before the
            // triggered GUI is drawn.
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
