/*
 * Runs HitTest for a screen position on a GUIElement taken from an input variable and routes flow
 * by the outcome. In stores the Boolean answer in result and copies the position input to its
 * output. It then raises the parameterless trigger on a hit or the one named FALSE on a miss.
 * OnInitializeDefaultData registers the TRUE and FALSE outputs.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlock("HitTest", "UnityEngine/GUIElement", ParentName="GUIElement Do"), VisualLogicBlockDescription("GUIElement.HitTest()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - screenPosition (Vector3)\r\n\r\nOutput parameters:\r\n - screenPosition (Vector3)\r\n - result (Boolean)\r\n")]
    public class GUIElementHitTestDo1 : LogicBlock
    {
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable GUIElementIn;
        [Parameter(VariableType.Out, typeof(bool), Name="result")]
        public Variable result;
        public Variable screenPositionIn;
        public Variable screenPositionOut;

        [EntryTrigger]
        public void In()
        {
            GUIElement element = (GUIElement) this.GUIElementIn.Value;
            // The position is unboxed to Vector3, so a null value throws NullReferenceException
            // and a value of another type throws InvalidCastException.
            this.result.Value = element.HitTest((Vector3) this.screenPositionIn.Value);
            this.screenPositionOut.Value = this.screenPositionIn.Value;
            // The branch reads back the stored Boolean, so result and screenPositionOut are
            // already set when either trigger fires.
            if ((bool) this.result.Value)
            {
                base.ActivateTrigger();
            }
            else
            {
                base.ActivateTrigger("FALSE");
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("TRUE");
            base.RegisterOutputTrigger("FALSE");
        }
    }
}
