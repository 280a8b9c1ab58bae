/*
 * Wraps GUIText.GetScreenRect(camera) as a visual logic block. In reads the instance and the
 * camera from the input variables, writes the screen rectangle to result, copies the camera
 * unchanged to cameraOut and fires the default trigger. If no usable GUIText is supplied, it sets
 * errorMessage and fires Error instead.
 */
#pragma warning disable 0108

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetScreenRect", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [VisualLogicBlockDescription(
@"GUIText.GetScreenRect()

Input parameters:
 - GUIText Instance (GUIText)
 - camera (Camera)

Output parameters:
 - camera (Camera)
 - result (Rect)
"
    )]
    public class GUITextGetScreenRectDo : LogicBlock
    {
        public Variable GUITextIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable cameraIn;

        public Variable cameraOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast yields null both for an empty input and for a value of another type, so
            // either one takes the Error path below.
            GUIText myGUIText = GUITextIn.Value as GUIText;

            if (myGUIText == null)
            {
                errorMessage.Value = "GUIText Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // A camera value of the wrong type makes this cast throw InvalidCastException before
            // result is written.
            result.Value = myGUIText.GetScreenRect((Camera)cameraIn.Value);
            cameraOut.Value = cameraIn.Value;
            ActivateTrigger();
        }
    }
}
