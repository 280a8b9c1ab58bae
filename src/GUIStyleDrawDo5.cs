/*
 * Wraps the GUIStyle.Draw overload that takes content, a control ID and a single on flag. In
 * checks the style from GUIStyleIn, draws, copies the four drawing inputs to their outputs and
 * sets result to the style. When the style is missing, it sets errorMessage and fires Error
 * without drawing.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("GUIStyle.Draw()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n - on (Boolean)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n - on (Boolean)\r\n")]
    [VisualLogicBlock( "Draw", "UnityEngine/GUIStyle", ParentName="GUIStyle Do" )]
    public class GUIStyleDrawDo5 : LogicBlock
    {
        public Variable GUIStyleIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable positionIn;
        public Variable positionOut;
        [Parameter(VariableType.In, typeof(UnityEngine.GUIContent), Name = "content")]
        public Variable contentIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.GUIContent), Name = "content")]
        public Variable contentOut;
        public Variable controlIDIn;
        public Variable controlIDOut;
        public Variable onIn;
        public Variable onOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            {
              UnityEngine.GUIStyle GUIStyleInstance = GUIStyleIn.Value as 	UnityEngine.GUIStyle;
              
              // Null and non-GUIStyle values both land here because of the as cast above, and both
              // get the same message.
              if (GUIStyleInstance == null)
              {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger ("Error");
                return;
              }
    
              // Arguments follow the overload's order of rectangle, content, control ID and flag;
              // controlIDIn and onIn are unboxed, so they need exactly an int and a bool.
              GUIStyleInstance.Draw((UnityEngine.Rect)positionIn.Value, (UnityEngine.GUIContent)contentIn.Value, (int)controlIDIn.Value, (bool)onIn.Value);
              positionOut.Value = positionIn.Value;
              contentOut.Value = contentIn.Value;
              controlIDOut.Value = controlIDIn.Value;
              onOut.Value = onIn.Value;
              result.Value = GUIStyleInstance;
              ActivateTrigger();
            }
        }
    }
}
