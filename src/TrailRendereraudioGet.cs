/*
 * Fetches the audio reference from an incoming TrailRenderer into the audio output and fires Exit;
 * a missing input instead sets the error text and fires Error.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription("Return audio (AudioSource) property of TrailRenderer")]
  [Obsolete]
  [VisualLogicBlock("audio", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
  public class TrailRendereraudioGet : LogicBlock {
   public Variable     TrailRendererIn;
   [Parameter(VariableType.Output,typeof(AudioSource), Name="audio")]
   public Variable     audioOut;
   [Parameter(VariableType.Output,typeof(string), Name="Error Message")]
   public Variable     errorMessage;
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  
    [EntryTrigger]
    public void In()
    {
      bool   condition = true;
		TrailRenderer   inputVar0 = TrailRendererIn.Value as TrailRenderer;
		// inputVar0 is typed as a Unity object, so this comparison uses Unity's overloaded null
		// check and a destroyed TrailRenderer also counts as missing.
		bool condition1 = (inputVar0 != null);
      if(!condition1)
      {
		errorMessage.Value = "TrailRenderer is NULL";
        ActivateTrigger("Error");
        // Returning here means audioOut is not written on this path.
        return;
      }
      else if(condition1 == condition)
      {
		audioOut.Value = inputVar0.audio;
        // Activate default output trigger, Exit
        ActivateTrigger();
        return;
      }
      else
      {
        return;
      }
    }
  }
}
