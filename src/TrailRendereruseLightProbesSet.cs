/*
 * Sets useLightProbes on an incoming TrailRenderer from a bool input, forwards the same
 * TrailRenderer through TrailRendererOut and fires Exit; with no TrailRenderer it sets
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription("Sets useLightProbes (Boolean) property of TrailRenderer")]
  [VisualLogicBlock("useLightProbes", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Set")]
  public class TrailRendereruseLightProbesSet : LogicBlock {
   public Variable     TrailRendererIn;
   [Parameter(VariableType.Input,typeof(bool), Name="useLightProbes")]
   public Variable     useLightProbesIn;
   public Variable     TrailRendererOut;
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
		errorMessage.Value = "TrailRenderer is NULL";
        ActivateTrigger("Error");
        return;
      }
      else if(condition1 == condition)
      {
      // The (bool) unboxing requires a boxed bool: null throws NullReferenceException and, for
      // example, a boxed int throws InvalidCastException, leaving TrailRendererOut unset and Exit
      // unfired.
      inputVar0.useLightProbes =  (bool)useLightProbesIn.Value;
      // The instance changed above is the one forwarded, so later blocks see the new setting.
      TrailRendererOut.Value = inputVar0;        // Activate default output trigger, Exit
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
