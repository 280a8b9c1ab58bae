/*
 * Calls the Camera overload of GetScreenRect on a GUIElement taken from an input variable. In
 * converts the instance with as. If the instance is missing or of another type, In writes an error
 * message and fires Error. Otherwise it stores the returned Rect in result, copies the camera
 * input to cameraOut, and fires the parameterless trigger. OnInitializeDefaultData registers Exit
 * and Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlock("GetScreenRect", "UnityEngine/GUIElement", ParentName="GUIElement Do"), VisualLogicBlockDescription("GUIElement.GetScreenRect()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - camera (Camera)\r\n\r\nOutput parameters:\r\n - camera (Camera)\r\n - result (Rect)\r\n")]
    public class GUIElementGetScreenRectDo : LogicBlock
    {
        public Variable cameraIn;
        public Variable cameraOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable GUIElementIn;
        public Variable result;

        [EntryTrigger]
        public void In()
        {
            // The as conversion maps an empty or non-GUIElement value to null, which leads to the
            // Error branch.
            GUIElement element = this.GUIElementIn.Value as GUIElement;
            if (element == null)
            {
                this.errorMessage.Value = "GUIElement Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // The Rect value is boxed into result; the camera cast lets a null reference
                // through unchanged, while a value of another type throws InvalidCastException.
                this.result.Value = element.GetScreenRect((Camera) this.cameraIn.Value);
                this.cameraOut.Value = this.cameraIn.Value;
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }
}
