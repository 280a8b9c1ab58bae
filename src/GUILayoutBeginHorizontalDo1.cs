/*
 * Wraps the style overload of GUILayout.BeginHorizontal as a logic block, so the row is drawn with
 * a chosen GUIStyle as its background. In opens the group, copies style and options to the
 * outputs, fires the triggers and then closes the group. GUI drawn during the triggers falls
 * inside the row.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlockDescriptionAttribute("GUILayout.BeginHorizontal()\r\n\r\nInput parameters:\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n"), VisualLogicBlockAttribute("BeginHorizontal", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutBeginHorizontalDo1 : LogicBlock
    {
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
            // If styleIn holds anything other than a GUIStyle, the cast throws before the group is
            // opened, so no End call is left unmatched.
            GUILayout.BeginHorizontal((GUIStyle) this.styleIn.Value, (GUILayoutOption[]) this.optionsIn.Value);
            this.styleOut.Value = this.styleIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
            // This runs after both trigger calls, so the styled group stays open for everything
            // they draw.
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
