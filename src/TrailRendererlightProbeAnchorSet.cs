/*
 * Writes a Transform from the lightProbeAnchor input into the lightProbeAnchor property of an
 * incoming TrailRenderer, passes that same TrailRenderer on through TrailRendererOut and fires
 * Exit; a missing TrailRenderer sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockAttribute("lightProbeAnchor", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Set")]
  [VisualLogicBlockDescription("Sets lightProbeAnchor (Transform) property of TrailRenderer")]
  public class TrailRendererlightProbeAnchorSet : LogicBlock {
   public Variable     TrailRendererIn;
   [Parameter(VariableType.Input,typeof(Transform), Name="lightProbeAnchor")]
   public Variable     lightProbeAnchorIn;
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
      // The explicit cast passes null through but throws for a value that is not a Transform, and
      // then neither TrailRendererOut nor Exit is reached.
      inputVar0.lightProbeAnchor =  (Transform)lightProbeAnchorIn.Value;
      // The renderer is changed in place and the same instance is forwarded.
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
