/*
 * Copies the camera reference of an incoming TrailRenderer to cameraOut and fires Exit, or reports
 * a missing TrailRenderer through errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlock("camera", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
  [Obsolete]
  [VisualLogicBlockDescription("Return camera (Camera) property of TrailRenderer")]
  public class TrailRenderercameraGet : LogicBlock {
   public Variable     TrailRendererIn;
   public Variable     cameraOut;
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
		// This one message covers both a null variable and a value of another type, since the as
		// cast above maps both to null.
		errorMessage.Value = "TrailRenderer is NULL";
        ActivateTrigger("Error");
        return;
      }
      else if(condition1 == condition)
      {
		// Reached for every non-null input, since condition is fixed at true and condition1 is
		// true here.
		cameraOut.Value = inputVar0.camera;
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
