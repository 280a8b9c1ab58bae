/*
 * Wraps the GUIStyle.Draw overload that takes a plain string. In draws the style from GUIStyleIn
 * at positionIn with textIn and four state flags, then copies each input to its output and hands
 * the style on through result. Without a usable style it writes an error message and fires Error
 * instead, drawing nothing.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "Draw", "UnityEngine/GUIStyle", ParentName="GUIStyle Do" )]
    [VisualLogicBlockDescription("GUIStyle.Draw()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - text (String)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n")]
    public class GUIStyleDrawDo1 : LogicBlock
    {
        public Variable GUIStyleIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable positionIn;
        public Variable positionOut;
        [Parameter(VariableType.In, typeof(string), Name = "text")]
        public Variable textIn;
        [Parameter(VariableType.Out, typeof(string), Name = "text")]
        public Variable textOut;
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
              // A null value and a non-GUIStyle value both end up null after the as cast, so the
              // block cannot tell them apart and reports the same message for both.
              UnityEngine.GUIStyle GUIStyleInstance = GUIStyleIn.Value as 	UnityEngine.GUIStyle;
              
              if (GUIStyleInstance == null)
              {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger ("Error");
                return;
              }
    
              // The string cast is a reference cast, so a null text reaches Draw as null, while
              // the Rect and bool inputs are unboxed and must hold exactly those types.
              GUIStyleInstance.Draw((UnityEngine.Rect)positionIn.Value, (string)textIn.Value, (bool)isHoverIn.Value, (bool)isActiveIn.Value, (bool)onIn.Value, (bool)hasKeyboardFocusIn.Value);
              positionOut.Value = positionIn.Value;
              textOut.Value = textIn.Value;
              isHoverOut.Value = isHoverIn.Value;
              isActiveOut.Value = isActiveIn.Value;
              onOut.Value = onIn.Value;
              hasKeyboardFocusOut.Value = hasKeyboardFocusIn.Value;
              // result holds the same style object that came in, not a copy, so blocks wired after
              // this one act on that object.
              result.Value = GUIStyleInstance;
              ActivateTrigger();
            }
        }
    }
}
