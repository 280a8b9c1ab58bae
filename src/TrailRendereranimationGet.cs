/*
 * Reads the animation component reference from a TrailRenderer held in a graph variable, publishes
 * it and fires Exit; with no usable TrailRenderer it sets an error text and fires Error instead.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlock("animation", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
  [Obsolete]
  [VisualLogicBlockDescription("Return animation (Animation) property of TrailRenderer")]
  public class TrailRendereranimationGet : LogicBlock {
   public Variable     TrailRendererIn;
   [Parameter(VariableType.Output,typeof(Animation), Name="animation")]
   public Variable     animationOut;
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
		// The as cast turns any value that is not a TrailRenderer into null, so a variable
		// holding, for example, a Light goes down the Error path too.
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
		animationOut.Value = inputVar0.animation;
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
