/*
 * Publishes the networkView property of an AudioLowPassFilter as the block output networkviewOut.
 * Trigger registration happens in OnInitializeDefaultData; each activation of In reads the current
 * input, so the output reflects the filter at the time of that call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("networkView", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of AudioLowPassFilter")]
    public class AudioLowPassFilternetworkViewGet : LogicBlock
    {

      public Variable AudioLowPassFilterIn;

      [Parameter(VariableType.Out, typeof(NetworkView), Name = "networkView")]
      public Variable networkviewOut;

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
        // Assigned before ActivateTrigger so the value is in place when the success output fires;
        // the unnamed call is the route taken when no error occurred.
        networkviewOut.Value = instance.networkView;
        ActivateTrigger();
      }

   }
}
