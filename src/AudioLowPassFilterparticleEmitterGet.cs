/*
 * Retrieves the particleEmitter property of an AudioLowPassFilter for a logic graph. In reads
 * AudioLowPassFilterIn, rejects anything that is not a filter with an error message on the Error
 * output, and otherwise stores the property in particleemitterOut and fires the default output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleEmitter", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of AudioLowPassFilter")]
    public class AudioLowPassFilterparticleEmitterGet : LogicBlock
    {

      public Variable AudioLowPassFilterIn;

      [Parameter(VariableType.Out, typeof(ParticleEmitter), Name = "particleEmitter")]
      public Variable particleemitterOut;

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
        // Unity's == override also treats a destroyed filter as null, so this check covers stale
        // references as well as empty input.
        if(instance == null)
        {
          errorMessage.Value = "AudioLowPassFilter is NULL";
          ActivateTrigger("Error");
          return; 
        }
        particleemitterOut.Value = instance.particleEmitter;
        ActivateTrigger();
      }

   }
}
