/*
 * Fetches the collider property from an AudioLowPassFilter inside a visual logic graph. In
 * performs a single check-then-read: the input must cast to the filter type, after which the
 * property is assigned to colliderOut and the graph continues.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("collider", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return collider (Collider) property of AudioLowPassFilter")]
    public class AudioLowPassFiltercolliderGet : LogicBlock
    {

      public Variable AudioLowPassFilterIn;

      [Parameter(VariableType.Out, typeof(Collider), Name = "collider")]
      public Variable colliderOut;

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
        // Unity overloads == for its objects, so a filter whose object has been destroyed also
        // counts as null here and goes to Error.
        if(instance == null)
        {
          errorMessage.Value = "AudioLowPassFilter is NULL";
          ActivateTrigger("Error");
          return; 
        }
        colliderOut.Value = instance.collider;
        ActivateTrigger();
      }

   }
}
