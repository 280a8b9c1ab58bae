/*
 * Publishes the audio (AudioSource) property of an AudioLowPassFilter to a logic graph. The block
 * registers Exit and Error outputs at setup, and each entry through In resolves the input, writes
 * one output variable and fires exactly one trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("audio", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of AudioLowPassFilter")]
    public class AudioLowPassFilteraudioGet : LogicBlock
    {

      public Variable AudioLowPassFilterIn;

      [Parameter(VariableType.Out, typeof(AudioSource), Name = "audio")]
      public Variable audioOut;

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
        AudioLowPassFilter instance = AudioLowPassFilterIn.Value as AudioLowPassFilter;
        if(instance == null)
        {
          // The message is written before Error fires so that it is already set when the trigger
          // fires; audioOut is left untouched on this path.
          errorMessage.Value = "AudioLowPassFilter is NULL";
          ActivateTrigger("Error");
          return; 
        }
        audioOut.Value = instance.audio;
        ActivateTrigger();
      }

   }
}
