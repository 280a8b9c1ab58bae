/*
 * Wraps the styled GUILayout.VerticalScrollbar as a logic block. In draws the bar from value,
 * size, topValue, bottomValue, style and options, stores the returned position in result, copies
 * every input to its output and then fires the triggers. No layout group is opened, so the block
 * needs no closing call.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlockDescriptionAttribute("GUILayout.VerticalScrollbar()\r\n\r\nInput parameters:\r\n - value (Single)\r\n - size (Single)\r\n - topValue (Single)\r\n - bottomValue (Single)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - value (Single)\r\n - size (Single)\r\n - topValue (Single)\r\n - bottomValue (Single)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Single)\r\n"), VisualLogicBlockAttribute("VerticalScrollbar", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutVerticalScrollbarDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(float), Name="bottomValue")]
        public Variable bottomValueIn;
        [Parameter(VariableType.Output, typeof(float), Name="bottomValue")]
        public Variable bottomValueOut;
        /// <summary>
        /// Receives the position Unity returns for this pass; it is the only output not copied from
        /// an input.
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
        [Parameter(VariableType.Input, typeof(GUIStyle), Name="style")]
        public Variable styleIn;
        [Parameter(VariableType.Output, typeof(GUIStyle), Name="style")]
        public Variable styleOut;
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
            // With value 50, size 10, topValue 0 and bottomValue 100, an untouched bar returns 50
            // and the thumb covers a tenth of the track; dragging keeps the result between 0 and
            // 90. The casts throw for values of the wrong type.
            this.result.Value = GUILayout.VerticalScrollbar((float) this.valueIn.Value, (float) this.sizeIn.Value, (float) this.topValueIn.Value, (float) this.bottomValueIn.Value, (GUIStyle) this.styleIn.Value, (GUILayoutOption[]) this.optionsIn.Value);
            // valueOut holds the input position, not result; feeding result back into value is
            // what keeps the thumb where the user left it.
            this.valueOut.Value = this.valueIn.Value;
            this.sizeOut.Value = this.sizeIn.Value;
            this.topValueOut.Value = this.topValueIn.Value;
            this.bottomValueOut.Value = this.bottomValueIn.Value;
            this.styleOut.Value = this.styleIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            base.ActivateTrigger();
            // Fired last, after result and all the echoed outputs are set.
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
