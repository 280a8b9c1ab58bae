/*
 * Reads the useLightProbes flag from a TrailRenderer in its input variable into a bool output and
 * fires Exit; an input without a usable TrailRenderer sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription("Return useLightProbes (Boolean) property of TrailRenderer")]
  [VisualLogicBlock("useLightProbes", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
  public class TrailRendereruseLightProbesGet : LogicBlock {
   public Variable     TrailRendererIn;
   [Parameter(VariableType.Output,typeof(bool), Name="useLightProbes")]
   public Variable     uselightprobesOut;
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
		bool condition1 = (inputVar0 != null);
      if(!condition1)
      {
		// Both null and wrongly typed inputs end here.
		errorMessage.Value = "TrailRenderer is NULL";
        ActivateTrigger("Error");
        return;
      }
      else if(condition1 == condition)
      {
      // The flag is copied as a bool at call time, so the output keeps this value even if the
      // renderer's setting changes later.
      uselightprobesOut.Value = inputVar0.useLightProbes;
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
