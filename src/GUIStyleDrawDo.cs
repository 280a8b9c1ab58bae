/*
 * Exposes the flag-based GUIStyle.Draw overload to a visual logic graph. In draws the style from
 * GUIStyleIn at positionIn using four state flags, then passes every input through to its output
 * and the style to result. Error fires only when no style is available; otherwise the
 * parameterless trigger fires after drawing.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "Draw", "UnityEngine/GUIStyle", ParentName="GUIStyle Do" )]
    [VisualLogicBlockDescription("GUIStyle.Draw()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n")]
    public class GUIStyleDrawDo : LogicBlock
    {
        public Variable GUIStyleIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable positionIn;
        public Variable positionOut;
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
              
              // The style is checked before any other input is read, so a missing style never
              // reaches the casts below and leaves the pass-through outputs and result untouched.
              if (GUIStyleInstance == null)
              {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger ("Error");
                return;
              }
    
              // Each flag is unboxed to bool, so the four flag inputs must hold real booleans,
              // since unboxing neither converts nor supplies a default.
              GUIStyleInstance.Draw((UnityEngine.Rect)positionIn.Value, (bool)isHoverIn.Value, (bool)isActiveIn.Value, (bool)onIn.Value, (bool)hasKeyboardFocusIn.Value);
              positionOut.Value = positionIn.Value;
              isHoverOut.Value = isHoverIn.Value;
              isActiveOut.Value = isActiveIn.Value;
              onOut.Value = onIn.Value;
              hasKeyboardFocusOut.Value = hasKeyboardFocusIn.Value;
              result.Value = GUIStyleInstance;
              ActivateTrigger();
            }
        }
    }
}
