/*
 * Gives a logic graph the GameObject an AudioLowPassFilter is attached to. Calling In resolves the
 * filter from the input variable; a missing or mistyped input fires Error with a message,
 * otherwise gameobjectOut receives instance.gameObject and the default output fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("gameObject", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of AudioLowPassFilter")]
    public class AudioLowPassFiltergameObjectGet : LogicBlock
    {

      public Variable AudioLowPassFilterIn;

      [Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
      public Variable gameobjectOut;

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
        gameobjectOut.Value = instance.gameObject;
        ActivateTrigger();
      }

   }
}
