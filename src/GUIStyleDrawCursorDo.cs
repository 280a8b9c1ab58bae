/*
 * Exposes GUIStyle.DrawCursor to a visual logic graph. When In fires, the style from GUIStyleIn
 * draws at the given rectangle and content, with a control ID and a character index. Every input
 * is then echoed to its matching output, and the style goes to result. A missing style ends the
 * run on the Error trigger before anything is drawn.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("GUIStyle.DrawCursor()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n - Character (Int32)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n - Character (Int32)\r\n")]
    [VisualLogicBlock( "DrawCursor", "UnityEngine/GUIStyle", ParentName="GUIStyle Do" )]
    public class GUIStyleDrawCursorDo : LogicBlock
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
        public Variable CharacterIn;
        public Variable CharacterOut;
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
              // The as cast yields null for an empty input and for a value of another type alike,
              // so both take the error path below.
              UnityEngine.GUIStyle GUIStyleInstance = GUIStyleIn.Value as 	UnityEngine.GUIStyle;
              
              if (GUIStyleInstance == null)
              {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger ("Error");
                return;
              }
    
              // The Rect and int inputs are unboxed, so each must hold exactly that type; a boxed
              // long in controlIDIn or CharacterIn would not be converted.
              GUIStyleInstance.DrawCursor((UnityEngine.Rect)positionIn.Value, (UnityEngine.GUIContent)contentIn.Value, (int)controlIDIn.Value, (int)CharacterIn.Value);
              // Outputs are set only once DrawCursor returns, so if the call throws they keep
              // whatever an earlier run wrote.
              positionOut.Value = positionIn.Value;
              contentOut.Value = contentIn.Value;
              controlIDOut.Value = controlIDIn.Value;
              CharacterOut.Value = CharacterIn.Value;
              result.Value = GUIStyleInstance;
              ActivateTrigger();
            }
        }
    }
}
