/*
 * Copies the transform reference of an incoming TrailRenderer to transformOut and fires Exit, or
 * sets errorMessage and fires Error when the input holds no TrailRenderer.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription("Return transform (Transform) property of TrailRenderer")]
  [VisualLogicBlock("transform", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
  [Obsolete]
  public class TrailRenderertransformGet : LogicBlock {
   public Variable     TrailRendererIn;
   [Parameter(VariableType.Output,typeof(Transform), Name="transform")]
   public Variable     transformOut;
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
		// A value of another type becomes null through the as cast, so it is reported with the
		// same NULL message as an empty input.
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
		// Transform is a reference type, so the output points at the live Transform rather than a
		// copy of its position or rotation.
		transformOut.Value = inputVar0.transform;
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
