/*
 * Works like the camera variant but calls the parameterless GetScreenRect overload, so it has no
 * camera input and no pass-through output. In either writes the rectangle to result and fires the
 * default trigger, or reports a missing instance through errorMessage and the Error trigger.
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

Output parameters:
 - result (Rect)
"
    )]
    public class GUITextGetScreenRectDo1 : LogicBlock
    {
        public Variable GUITextIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            GUIText myGUIText = GUITextIn.Value as GUIText;

            // Unity's overloaded == also treats a destroyed GUIText as null, so a destroyed
            // instance is reported here as well.
            if (myGUIText == null)
            {
                errorMessage.Value = "GUIText Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            result.Value = myGUIText.GetScreenRect();
            ActivateTrigger();
        }
    }
}
