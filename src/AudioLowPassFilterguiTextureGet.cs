/*
 * Reads the guiTexture property of an AudioLowPassFilter for use elsewhere in a logic graph.
 * OnInitializeDefaultData declares the Exit and Error outputs, and In, the entry trigger, fills
 * guitextureOut or errorMessage before firing the matching one.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("guiTexture", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of AudioLowPassFilter")]
    public class AudioLowPassFilterguiTextureGet : LogicBlock
    {

      public Variable AudioLowPassFilterIn;

      [Parameter(VariableType.Out, typeof(GUITexture), Name = "guiTexture")]
      public Variable guitextureOut;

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
          // Returning here keeps the property read below from running on a null instance, which
          // would otherwise throw a NullReferenceException.
          return; 
        }
        guitextureOut.Value = instance.guiTexture;
        ActivateTrigger();
      }

   }
}
