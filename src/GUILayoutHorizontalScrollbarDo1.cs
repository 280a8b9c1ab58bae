/*
 * Wraps the styled GUILayout.HorizontalScrollbar as a logic block. In draws the scrollbar from
 * value, size, leftValue, rightValue, style and options, stores the returned position in result,
 * copies every input to its matching output and then fires the triggers. No group is opened, so
 * there is no StackOff or StackOn pair and nothing to close.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlockAttribute("HorizontalScrollbar", "UnityEngine/GUILayout", ParentName="GUILayout Do"), VisualLogicBlockDescriptionAttribute("GUILayout.HorizontalScrollbar()\r\n\r\nInput parameters:\r\n - value (Single)\r\n - size (Single)\r\n - leftValue (Single)\r\n - rightValue (Single)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - value (Single)\r\n - size (Single)\r\n - leftValue (Single)\r\n - rightValue (Single)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Single)\r\n")]
    public class GUILayoutHorizontalScrollbarDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(float), Name="leftValue")]
        public Variable leftValueIn;
        [Parameter(VariableType.Output, typeof(float), Name="leftValue")]
        public Variable leftValueOut;
        /// <summary>
        /// Holds the scrollbar position returned by Unity, which differs from valueIn after the
        /// user drags the thumb.
        /// </summary>
        [Parameter(VariableType.Output, typeof(float), Name="result")]
        public Variable result;
        [Parameter(VariableType.Input, typeof(float), Name="rightValue")]
        public Variable rightValueIn;
        [Parameter(VariableType.Output, typeof(float), Name="rightValue")]
        public Variable rightValueOut;
        [Parameter(VariableType.Input, typeof(float), Name="size")]
        public Variable sizeIn;
        [Parameter(VariableType.Output, typeof(float), Name="size")]
        public Variable sizeOut;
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
            // Example: value 20, size 10, leftValue 0, rightValue 100 draws a thumb covering a
            // tenth of the track at 20; untouched, result is 20, and dragging can move it within 0
            // to 90. A float input holding a boxed int or double makes the unboxing cast throw.
            this.result.Value = GUILayout.HorizontalScrollbar((float) this.valueIn.Value, (float) this.sizeIn.Value, (float) this.leftValueIn.Value, (float) this.rightValueIn.Value, (GUIStyle) this.styleIn.Value, (GUILayoutOption[]) this.optionsIn.Value);
            // valueOut echoes the old position, not result, so a graph that wants the bar to move
            // must feed result back into value on the next GUI pass.
            this.valueOut.Value = this.valueIn.Value;
            this.sizeOut.Value = this.sizeIn.Value;
            this.leftValueOut.Value = this.leftValueIn.Value;
            this.rightValueOut.Value = this.rightValueIn.Value;
            this.styleOut.Value = this.styleIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            // Triggers fire only after every output is set, so blocks they start read both the
            // echoed inputs and the new result.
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
