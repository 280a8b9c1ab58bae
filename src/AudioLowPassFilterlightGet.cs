/*
 * Reads the light property of an AudioLowPassFilter. Execution enters at In, passes a single null
 * check on the cast input, and then ends in one of two triggers: Error with a message, or the
 * default output after lightOut is set.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("light", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return light (Light) property of AudioLowPassFilter")]
    public class AudioLowPassFilterlightGet : LogicBlock
    {

      public Variable AudioLowPassFilterIn;

      [Parameter(VariableType.Out, typeof(Light), Name = "light")]
      public Variable lightOut;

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
        // Null here means the input was empty, was not an AudioLowPassFilter, or was a destroyed
        // Unity object.
        AudioLowPassFilter instance = AudioLowPassFilterIn.Value as AudioLowPassFilter;
        if(instance == null)
        {
          errorMessage.Value = "AudioLowPassFilter is NULL";
          ActivateTrigger("Error");
          return; 
        }
        lightOut.Value = instance.light;
        ActivateTrigger();
      }

   }
}
