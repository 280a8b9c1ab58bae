/*
 * Reads the particleSystem property of an AudioLowPassFilter inside a visual logic graph. The
 * block waits for In, resolves the input as a filter, and then writes exactly one of its two
 * output variables, particlesystemOut on success or errorMessage on failure, before firing the
 * matching trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleSystem", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of AudioLowPassFilter")]
    public class AudioLowPassFilterparticleSystemGet : LogicBlock
    {

      public Variable AudioLowPassFilterIn;

      [Parameter(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem")]
      public Variable particlesystemOut;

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
          // The fixed message does not distinguish a missing input from one of another type; both
          // arrive here as null.
          errorMessage.Value = "AudioLowPassFilter is NULL";
          ActivateTrigger("Error");
          return; 
        }
        particlesystemOut.Value = instance.particleSystem;
        ActivateTrigger();
      }

   }
}
