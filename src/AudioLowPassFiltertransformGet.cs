/*
 * Gives a logic graph the Transform of the GameObject an AudioLowPassFilter sits on. In casts the
 * input, sends a null result to Error with a fixed message, and otherwise assigns
 * instance.transform to transformOut before firing the default output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("transform", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return transform (Transform) property of AudioLowPassFilter")]
    public class AudioLowPassFiltertransformGet : LogicBlock
    {

      public Variable AudioLowPassFilterIn;

      [Parameter(VariableType.Out, typeof(Transform), Name = "transform")]
      public Variable transformOut;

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
        // A wrong-typed value raises no exception here; the as cast returns null and the block
        // reports it through Error instead.
        AudioLowPassFilter instance = AudioLowPassFilterIn.Value as AudioLowPassFilter;
        if(instance == null)
        {
          errorMessage.Value = "AudioLowPassFilter is NULL";
          ActivateTrigger("Error");
          return; 
        }
        transformOut.Value = instance.transform;
        ActivateTrigger();
      }

   }
}
