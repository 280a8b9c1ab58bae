/*
 * Runs HitTest for a screen position and camera on a GUIElement taken from an input variable and
 * routes flow by the outcome. In stores the Boolean answer in result and copies the position and
 * camera inputs to their outputs. It then raises the parameterless trigger on a hit or the one
 * named FALSE on a miss. OnInitializeDefaultData registers the TRUE and FALSE outputs.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlock("HitTest", "UnityEngine/GUIElement", ParentName="GUIElement Do"), VisualLogicBlockDescription("GUIElement.HitTest()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - screenPosition (Vector3)\r\n - camera (Camera)\r\n\r\nOutput parameters:\r\n - screenPosition (Vector3)\r\n - camera (Camera)\r\n - result (Boolean)\r\n")]
    public class GUIElementHitTestDo : LogicBlock
    {
        public Variable cameraIn;
        public Variable cameraOut;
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
            // This is a direct cast, so a value of another type throws InvalidCastException here
            // rather than reaching either output.
            GUIElement element = (GUIElement) this.GUIElementIn.Value;
            // screenPositionIn is unboxed to Vector3, so it must hold a Vector3; a null value
            // throws NullReferenceException and any other type throws InvalidCastException.
            this.result.Value = element.HitTest((Vector3) this.screenPositionIn.Value, (Camera) this.cameraIn.Value);
            this.screenPositionOut.Value = this.screenPositionIn.Value;
            this.cameraOut.Value = this.cameraIn.Value;
            // The branch reads back the stored Boolean, so result and both echo outputs are set
            // before either trigger fires.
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
