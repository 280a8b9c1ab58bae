/*
 * Reads the renderer reference from a TrailRenderer given in its input variable, stores it in
 * rendererOut and fires Exit; if there is no TrailRenderer, errorMessage gets a fixed text and
 * Error fires.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlock("renderer", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
  [Obsolete]
  [VisualLogicBlockDescription("Return renderer (Renderer) property of TrailRenderer")]
  public class TrailRendererrendererGet : LogicBlock {
   public Variable     TrailRendererIn;
   [Parameter(VariableType.Output,typeof(Renderer), Name="renderer")]
   public Variable     rendererOut;
   [Parameter(VariableType.Output,typeof(string), Name="Error Message")]
   public Variable     errorMessage;
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    // Error is fired by name from In when the input check fails.
    RegisterOutputTrigger("Error");
  }
  
    [EntryTrigger]
    public void In()
    {
      bool   condition = true;
		// Example: a variable holding a string makes the as cast return null, so condition1 is
		// false and the Error branch runs without an exception.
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
		rendererOut.Value = inputVar0.renderer;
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
