/*
 * Wraps the image-and-style overload of GUILayout.BeginHorizontal as a logic block. The texture is
 * drawn in the group's background with the given style, and the group holds whatever the triggers
 * draw. In opens the group, copies image, style and options to the outputs, fires the triggers and
 * closes the group afterwards. The outputs echo the inputs unchanged; no value here is computed.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlockAttribute("BeginHorizontal", "UnityEngine/GUILayout", ParentName="GUILayout Do"), VisualLogicBlockDescriptionAttribute("GUILayout.BeginHorizontal()\r\n\r\nInput parameters:\r\n - image (Texture)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - image (Texture)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n")]
    public class GUILayoutBeginHorizontalDo3 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Texture), Name="image")]
        public Variable imageIn;
        [Parameter(VariableType.Output, typeof(Texture), Name="image")]
        public Variable imageOut;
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
            // Each input is cast to the type its Parameter attribute declares; a mismatched value
            // throws here, before the group is opened.
            GUILayout.BeginHorizontal((Texture) this.imageIn.Value, (GUIStyle) this.styleIn.Value, (GUILayoutOption[]) this.optionsIn.Value);
            this.imageOut.Value = this.imageIn.Value;
            this.styleOut.Value = this.styleIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
            // Ending here, after both trigger calls, keeps the triggered GUI inside the
            // image-backed row and keeps Begin and End paired.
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
