/*
 * Outputs the guiText (GUIText) property of an AudioLowPassFilter. One pass through In either
 * assigns guitextOut and continues through the default output, or reports "AudioLowPassFilter is
 * NULL" on Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("guiText", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of AudioLowPassFilter")]
    public class AudioLowPassFilterguiTextGet : LogicBlock
    {

      public Variable AudioLowPassFilterIn;

      [Parameter(VariableType.Out, typeof(GUIText), Name = "guiText")]
      public Variable guitextOut;

      [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
      public Variable errorMessage;

      public override void OnInitializeDefaultData()
      {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
      }

      [EntryTrigger]
      public void In()
      {
        // A value of a different component type is not converted; the as cast turns it into null,
        // so it is reported with the same NULL message as an empty input.
        AudioLowPassFilter instance = AudioLowPassFilterIn.Value as AudioLowPassFilter;
        if(instance == null)
        {
          errorMessage.Value = "AudioLowPassFilter is NULL";
          ActivateTrigger("Error");
          return; 
        }
        guitextOut.Value = instance.guiText;
        ActivateTrigger();
      }

   }
}
