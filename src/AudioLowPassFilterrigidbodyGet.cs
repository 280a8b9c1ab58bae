/*
 * Reads the rigidbody property of an AudioLowPassFilter for a visual logic graph. In is the single
 * entry trigger; it branches once on whether the input casts to a filter, writing rigidbodyOut and
 * firing the default output, or writing a message and firing Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rigidbody", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of AudioLowPassFilter")]
    public class AudioLowPassFilterrigidbodyGet : LogicBlock
    {

      public Variable AudioLowPassFilterIn;

      [Parameter(VariableType.Out, typeof(Rigidbody), Name = "rigidbody")]
      public Variable rigidbodyOut;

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
          errorMessage.Value = "AudioLowPassFilter is NULL";
          // Error fires after the message is stored, so the message is available once the trigger
          // runs; the early return skips the rigidbody read.
          ActivateTrigger("Error");
          return; 
        }
        rigidbodyOut.Value = instance.rigidbody;
        ActivateTrigger();
      }

   }
}
