/*
 * Returns the camera property of an AudioLowPassFilter through a logic block. The entry trigger In
 * validates the input variable and branches: a usable filter sends its camera to cameraOut,
 * anything else produces "AudioLowPassFilter is NULL" on errorMessage.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("camera", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return camera (Camera) property of AudioLowPassFilter")]
    public class AudioLowPassFiltercameraGet : LogicBlock
    {

      public Variable AudioLowPassFilterIn;

      public Variable cameraOut;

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
          ActivateTrigger("Error");
          return; 
        }
        cameraOut.Value = instance.camera;
        // Reached only with a non-null filter; the argument-free call is the success route,
        // separate from the Error trigger.
        ActivateTrigger();
      }

   }
}
