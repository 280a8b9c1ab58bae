/*
 * Wraps the GUIStyle.Draw overload that takes a GUIContent and four state flags. In resolves the
 * style from GUIStyleIn, draws with contentIn at positionIn, then forwards each input to its
 * output and the style to result. Control ends on Error when no style is present; otherwise it
 * ends on the block's parameterless trigger once all outputs are written.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "Draw", "UnityEngine/GUIStyle", ParentName="GUIStyle Do" )]
    [VisualLogicBlockDescription("GUIStyle.Draw()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - content (GUIContent)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n")]
    public class GUIStyleDrawDo3 : LogicBlock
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
        public Variable isHoverIn;
        public Variable isHoverOut;
        public Variable isActiveIn;
        public Variable isActiveOut;
        public Variable onIn;
        public Variable onOut;
        public Variable hasKeyboardFocusIn;
        public Variable hasKeyboardFocusOut;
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
              
              // Returning here skips the draw and every output write, so after an error run the
              // pass-through outputs and result keep their previous values.
              if (GUIStyleInstance == null)
              {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger ("Error");
                return;
              }
    
              // contentIn is cast as a reference, so a null content reaches Draw as null, while
              // positionIn and the four flags are unboxed and must hold exactly Rect and bool.
              GUIStyleInstance.Draw((UnityEngine.Rect)positionIn.Value, (UnityEngine.GUIContent)contentIn.Value, (bool)isHoverIn.Value, (bool)isActiveIn.Value, (bool)onIn.Value, (bool)hasKeyboardFocusIn.Value);
              positionOut.Value = positionIn.Value;
              contentOut.Value = contentIn.Value;
              isHoverOut.Value = isHoverIn.Value;
              isActiveOut.Value = isActiveIn.Value;
              onOut.Value = onIn.Value;
              hasKeyboardFocusOut.Value = hasKeyboardFocusIn.Value;
              result.Value = GUIStyleInstance;
              // This is raised last, after result is set, so all outputs are written before the
              // trigger fires.
              ActivateTrigger();
            }
        }
    }
}
