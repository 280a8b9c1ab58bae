/*
 * Wraps the GUIStyle.Draw overload that takes content and a control ID but no state flags. In
 * draws the style from GUIStyleIn, then echoes position, content and control ID to their outputs
 * and the style to result. A null or wrongly typed style input leads only to an error message and
 * the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "Draw", "UnityEngine/GUIStyle", ParentName="GUIStyle Do" )]
    [VisualLogicBlockDescription("GUIStyle.Draw()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n")]
    public class GUIStyleDrawDo4 : LogicBlock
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
              
              if (GUIStyleInstance == null)
              {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger ("Error");
                return;
              }
    
              // controlIDIn is unboxed to int, so it must hold an int exactly; a boxed long or
              // float would not convert.
              GUIStyleInstance.Draw((UnityEngine.Rect)positionIn.Value, (UnityEngine.GUIContent)contentIn.Value, (int)controlIDIn.Value);
              positionOut.Value = positionIn.Value;
              contentOut.Value = contentIn.Value;
              controlIDOut.Value = controlIDIn.Value;
              // The same style reference goes out as came in, so later changes to it are seen by
              // every holder.
              result.Value = GUIStyleInstance;
              ActivateTrigger();
            }
        }
    }
}
