/*
 * Wraps the GUIStyle.Draw overload that takes a Texture. In draws the style from GUIStyleIn at
 * positionIn with imageIn and four state flags. On success every input is echoed to its same-named
 * output and result receives the style; when the style is missing, only errorMessage is set and
 * Error fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "Draw", "UnityEngine/GUIStyle", ParentName="GUIStyle Do" )]
    [VisualLogicBlockDescription("GUIStyle.Draw()\r\n\r\nInput parameters:\r\n - GUIStyle Instance (GUIStyle)\r\n - position (Rect)\r\n - image (Texture)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - isHover (Boolean)\r\n - isActive (Boolean)\r\n - on (Boolean)\r\n - hasKeyboardFocus (Boolean)\r\n")]
    public class GUIStyleDrawDo2 : LogicBlock
    {
        public Variable GUIStyleIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable positionIn;
        public Variable positionOut;
        [Parameter(VariableType.In, typeof(UnityEngine.Texture), Name = "image")]
        public Variable imageIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Texture), Name = "image")]
        public Variable imageOut;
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
            // In fires "Error" by this exact string, so the two names have to stay in step.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            {
              // Only the style is checked here; the image and flag inputs are expected to hold the
              // types they are cast to below.
              UnityEngine.GUIStyle GUIStyleInstance = GUIStyleIn.Value as 	UnityEngine.GUIStyle;
              
              if (GUIStyleInstance == null)
              {
                errorMessage.Value = "GUIStyle Instance is NULL";
                ActivateTrigger ("Error");
                return;
              }
    
              GUIStyleInstance.Draw((UnityEngine.Rect)positionIn.Value, (UnityEngine.Texture)imageIn.Value, (bool)isHoverIn.Value, (bool)isActiveIn.Value, (bool)onIn.Value, (bool)hasKeyboardFocusIn.Value);
              // Passing the inputs through after Draw lets a graph read the same position, image
              // and flags downstream from this block's outputs.
              positionOut.Value = positionIn.Value;
              imageOut.Value = imageIn.Value;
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
