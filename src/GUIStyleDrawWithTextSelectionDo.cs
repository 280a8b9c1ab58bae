/*
 * Wraps GUIStyle.DrawWithTextSelection for a visual logic graph. In draws the style from
 * GUIStyleIn with content, a control ID and a selection given by first and last character indices.
 * It then forwards all five drawing inputs to their outputs and the style to result. A missing
 * style ends the run on Error with a message and no drawing.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("GUIStyle.DrawWithTextSelection()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n - firstSelectedCharacter (Int32)\r\n - lastSelectedCharacter (Int32)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - controlID (Int32)\r\n - firstSelectedCharacter (Int32)\r\n - lastSelectedCharacter (Int32)\r\n")]
    [VisualLogicBlock( "DrawWithTextSelection", "UnityEngine/GUIStyle", ParentName="GUIStyle Do" )]
    public class GUIStyleDrawWithTextSelectionDo : LogicBlock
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
        public Variable firstSelectedCharacterIn;
        public Variable firstSelectedCharacterOut;
        public Variable lastSelectedCharacterIn;
        public Variable lastSelectedCharacterOut;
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
              // The style is resolved first, and the as cast turns a wrongly typed input into
              // null, so it is reported the same way as an empty one.
              UnityEngine.GUIStyle GUIStyleInstance = GUIStyleIn.Value as 	UnityEngine.GUIStyle;
              
              if (GUIStyleInstance == null)
              {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger ("Error");
                return;
              }
    
              // The three int inputs are unboxed and must hold exactly int. The block passes the
              // two selection indices as given, without ordering or clamping them, so a first
              // index of 5 and a last of 2 reach the call as 5 and 2.
              GUIStyleInstance.DrawWithTextSelection((UnityEngine.Rect)positionIn.Value, (UnityEngine.GUIContent)contentIn.Value, (int)controlIDIn.Value, (int)firstSelectedCharacterIn.Value, (int)lastSelectedCharacterIn.Value);
              positionOut.Value = positionIn.Value;
              contentOut.Value = contentIn.Value;
              controlIDOut.Value = controlIDIn.Value;
              firstSelectedCharacterOut.Value = firstSelectedCharacterIn.Value;
              lastSelectedCharacterOut.Value = lastSelectedCharacterIn.Value;
              result.Value = GUIStyleInstance;
              ActivateTrigger();
            }
        }
    }
}
