/*
 * Returns an AudioLowPassFilter's tag, which for a Unity component is its GameObject's tag, as a
 * string output. In validates the input, then either writes tagOut and continues or writes
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("tag", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return tag (String) property of AudioLowPassFilter")]
    public class AudioLowPassFiltertagGet : LogicBlock
    {

      public Variable AudioLowPassFilterIn;

      /// <summary>
      /// tagOut and errorMessage are both strings, yet only one of them is written per call to In.
      /// </summary>
      [Parameter(VariableType.Out, typeof(string), Name = "tag")]
      public Variable tagOut;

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
        tagOut.Value = instance.tag;
        ActivateTrigger();
      }

   }
}
