/*
 * Reads the lightProbeAnchor Transform from a TrailRenderer held in its input variable, passes it
 * to lightprobeanchorOut and fires Exit; a missing or wrongly typed input yields the error text
 * and the Error trigger.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockAttribute("lightProbeAnchor", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
  [VisualLogicBlockDescription("Return lightProbeAnchor (Transform) property of TrailRenderer")]
  public class TrailRendererlightProbeAnchorGet : LogicBlock {
   public Variable     TrailRendererIn;
   [Parameter(VariableType.Output,typeof(Transform), Name="lightProbeAnchor")]
   public Variable     lightprobeanchorOut;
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
		// Example: an empty input variable gives inputVar0 null, so this text is set and Error
		// fires.
		errorMessage.Value = "TrailRenderer is NULL";
        ActivateTrigger("Error");
        return;
      }
      else if(condition1 == condition)
      {
      // Transform is a class, so the output holds the same anchor object and later changes to it
      // are visible through the output.
      lightprobeanchorOut.Value = inputVar0.lightProbeAnchor;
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
