/*
 * Wraps GUIText.HitTest(screenPosition, camera). In tests the position against the text's screen
 * area, stores the Boolean in result and copies both inputs to their outputs. It then branches:
 * the default trigger fires on a hit and FALSE fires on a miss.
 */
#pragma warning disable 0108

using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("HitTest", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [VisualLogicBlockDescription(
    @"GUIText.HitTest()

Input parameters:
 - GUIText Instance (GUIText)
 - screenPosition (Vector3)
 - camera (Camera)

Output parameters:
 - screenPosition (Vector3)
 - camera (Camera)
 - result (Boolean)
"
    )]
    public class GUITextHitTestDo : LogicBlock
    {
        public Variable GUITextIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable screenPositionIn;

        public Variable screenPositionOut;

        public Variable cameraIn;

        public Variable cameraOut;

        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // There is no Error branch in this block: a value of another type throws
            // InvalidCastException, and an empty input throws when HitTest is called.
            GUIText myGUIText = (GUIText)GUITextIn.Value;
            result.Value = myGUIText.HitTest((Vector3)screenPositionIn.Value, (Camera)cameraIn.Value);
            screenPositionOut.Value = screenPositionIn.Value;
            cameraOut.Value = cameraIn.Value;

            // All outputs are filled before branching, so whichever trigger fires, downstream
            // blocks see the result and the passed-through inputs.
            if ((bool)result.Value)
            {
                ActivateTrigger();
                return;
            }
            ActivateTrigger("FALSE");
        }
    }
}
