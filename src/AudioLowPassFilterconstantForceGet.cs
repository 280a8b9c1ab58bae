/*
 * Reads the constantForce property of an AudioLowPassFilter and hands it to the graph as
 * constantforceOut. Setup registers the two outputs this block fires, Exit and Error, and In
 * chooses between them depending on whether the input holds a filter.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("constantForce", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of AudioLowPassFilter")]
    public class AudioLowPassFilterconstantForceGet : LogicBlock
    {

      public Variable AudioLowPassFilterIn;

      [Parameter(VariableType.Out, typeof(ConstantForce), Name = "constantForce")]
      public Variable constantforceOut;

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
        // The property is stored before the default trigger fires so that the value is already set
        // when the trigger runs.
        constantforceOut.Value = instance.constantForce;
        ActivateTrigger();
      }

   }
}
