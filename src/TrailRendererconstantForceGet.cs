/*
 * Takes a TrailRenderer from its input variable, reads its constantForce reference into
 * constantforceOut and fires Exit; if the input is not a live TrailRenderer it sets errorMessage
 * and fires Error.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of TrailRenderer")]
  [Obsolete]
  [VisualLogicBlock("constantForce", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
  public class TrailRendererconstantForceGet : LogicBlock {
   public Variable     TrailRendererIn;
   [Parameter(VariableType.Output,typeof(ConstantForce), Name="constantForce")]
   public Variable     constantforceOut;
   [Parameter(VariableType.Output,typeof(string), Name="Error Message")]
   public Variable     errorMessage;
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    // Error is the trigger In fires by name when the input check fails.
    RegisterOutputTrigger("Error");
  }
  
    [EntryTrigger]
    public void In()
    {
      bool   condition = true;
		// Example: if the variable holds a Rigidbody, the as cast gives null, condition1 is false,
		// and the block reports "TrailRenderer is NULL" rather than throwing.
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
		constantforceOut.Value = inputVar0.constantForce;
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
