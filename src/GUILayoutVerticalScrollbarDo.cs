/*
 * Wraps GUILayout.VerticalScrollbar without a style argument, so Unity's default vertical
 * scrollbar style from the current skin is used. In draws the bar from value, size, topValue,
 * bottomValue and options, stores the returned position in result, copies each input to its output
 * and fires the triggers. No group is opened, so nothing needs closing.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlockDescriptionAttribute("GUILayout.VerticalScrollbar()\r\n\r\nInput parameters:\r\n - value (Single)\r\n - size (Single)\r\n - topValue (Single)\r\n - bottomValue (Single)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - value (Single)\r\n - size (Single)\r\n - topValue (Single)\r\n - bottomValue (Single)\r\n - options (GUILayoutOption[])\r\n - result (Single)\r\n"), VisualLogicBlockAttribute("VerticalScrollbar", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutVerticalScrollbarDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(float), Name="bottomValue")]
        public Variable bottomValueIn;
        [Parameter(VariableType.Output, typeof(float), Name="bottomValue")]
        public Variable bottomValueOut;
        /// <summary>
        /// The new scrollbar position returned by Unity; it equals valueIn unless the user moved
        /// the thumb this pass.
        /// </summary>
        [Parameter(VariableType.Output, typeof(float), Name="result")]
        public Variable result;
        [Parameter(VariableType.Input, typeof(float), Name="size")]
        public Variable sizeIn;
        [Parameter(VariableType.Output, typeof(float), Name="size")]
        public Variable sizeOut;
        [Parameter(VariableType.Input, typeof(float), Name="topValue")]
        public Variable topValueIn;
        [Parameter(VariableType.Output, typeof(float), Name="topValue")]
        public Variable topValueOut;
        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsOut;
        [Parameter(VariableType.Input, typeof(float), Name="value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(float), Name="value")]
        public Variable valueOut;

        [EntryTrigger]
        public void In()
        {
            // Example: value 0, size 25, topValue 0, bottomValue 100 draws a thumb a quarter of
            // the track tall at the top; dragging it halfway down returns a result near 37.5,
            // within 0 to 75. Each float cast needs a boxed float.
            this.result.Value = GUILayout.VerticalScrollbar((float) this.valueIn.Value, (float) this.sizeIn.Value, (float) this.topValueIn.Value, (float) this.bottomValueIn.Value, (GUILayoutOption[]) this.optionsIn.Value);
            // valueOut repeats the old value; to keep the thumb where the user left it, the graph
            // must feed result back into value.
            this.valueOut.Value = this.valueIn.Value;
            this.sizeOut.Value = this.sizeIn.Value;
            this.topValueOut.Value = this.topValueIn.Value;
            this.bottomValueOut.Value = this.bottomValueIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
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
