/*
 * Reads the animation property of an AudioLowPassFilter for a visual logic graph. Entering In
 * checks the incoming value, then either publishes the property and fires the default output, or
 * sets an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("animation", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return animation (Animation) property of AudioLowPassFilter")]
    public class AudioLowPassFilteranimationGet : LogicBlock
    {

      public Variable AudioLowPassFilterIn;

      [Parameter(VariableType.Out, typeof(Animation), Name = "animation")]
      public Variable animationOut;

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
        // The as cast yields null both for a null input and for a value of any other type, so both
        // reach the Error branch.
        AudioLowPassFilter instance = AudioLowPassFilterIn.Value as AudioLowPassFilter;
        if(instance == null)
        {
          errorMessage.Value = "AudioLowPassFilter is NULL";
          ActivateTrigger("Error");
          return; 
        }
        animationOut.Value = instance.animation;
        ActivateTrigger();
      }

   }
}
