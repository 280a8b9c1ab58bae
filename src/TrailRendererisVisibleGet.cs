/*
 * Reads the isVisible flag of a TrailRenderer from its input variable into a bool output and fires
 * Exit, or sets errorMessage and fires Error when the input holds no TrailRenderer.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockAttribute("isVisible", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
  [VisualLogicBlockDescription("Return isVisible (Boolean) property of TrailRenderer")]
  public class TrailRendererisVisibleGet : LogicBlock {
   public Variable     TrailRendererIn;
   [Parameter(VariableType.Output,typeof(bool), Name="isVisible")]
   public Variable     isvisibleOut;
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
		// The as cast turns a wrong-typed value into null, so this single check catches both a
		// missing and a mistyped input.
		bool condition1 = (inputVar0 != null);
      if(!condition1)
      {
		errorMessage.Value = "TrailRenderer is NULL";
        ActivateTrigger("Error");
        return;
      }
      else if(condition1 == condition)
      {
      // The bool is copied at the moment In runs; the output does not follow later visibility
      // changes until In fires again.
      isvisibleOut.Value = inputVar0.isVisible;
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
