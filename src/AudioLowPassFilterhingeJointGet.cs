/*
 * Makes the hingeJoint property of an AudioLowPassFilter available to a visual logic graph. The
 * block has one entry, In, which needs the input variable to hold a live filter; with one it sets
 * hingejointOut and continues, without one it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hingeJoint", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of AudioLowPassFilter")]
    public class AudioLowPassFilterhingeJointGet : LogicBlock
    {

      public Variable AudioLowPassFilterIn;

      [Parameter(VariableType.Out, typeof(HingeJoint), Name = "hingeJoint")]
      public Variable hingejointOut;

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
          // The hingejointOut output keeps its previous value on this path, since only the success
          // branch assigns it.
          errorMessage.Value = "AudioLowPassFilter is NULL";
          ActivateTrigger("Error");
          return; 
        }
        hingejointOut.Value = instance.hingeJoint;
        ActivateTrigger();
      }

   }
}
