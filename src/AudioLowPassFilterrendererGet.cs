/*
 * Exposes the renderer property of an AudioLowPassFilter to a logic graph. When In runs, the input
 * is cast to the filter type; success assigns rendererOut and fires the default output, failure
 * sets errorMessage and fires the Error output registered at initialization.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("renderer", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of AudioLowPassFilter")]
    public class AudioLowPassFilterrendererGet : LogicBlock
    {

      public Variable AudioLowPassFilterIn;

      [Parameter(VariableType.Out, typeof(Renderer), Name = "renderer")]
      public Variable rendererOut;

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
        // Only reached after the null check, so reading instance.renderer cannot fail on a null
        // filter.
        rendererOut.Value = instance.renderer;
        ActivateTrigger();
      }

   }
}
