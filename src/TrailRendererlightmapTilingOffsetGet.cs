/*
 * Copies the lightmapTilingOffset Vector4 of a TrailRenderer from its input variable into the
 * output and fires Exit; if the input holds no TrailRenderer it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlock("lightmapTilingOffset", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
  [VisualLogicBlockDescription("Return lightmapTilingOffset (Vector4) property of TrailRenderer")]
  public class TrailRendererlightmapTilingOffsetGet : LogicBlock {
   public Variable     TrailRendererIn;
   [Parameter(VariableType.Output,typeof(Vector4), Name="lightmapTilingOffset")]
   public Variable     lightmaptilingoffsetOut;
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
        // Example: an input holding a Transform becomes null through the as cast, so this text is
        // set, Error fires and lightmaptilingoffsetOut is not written.
        ActivateTrigger("Error");
        return;
      }
      else if(condition1 == condition)
      {
      // Vector4 is a struct, so the output gets a snapshot; editing that value later does not
      // change the renderer.
      lightmaptilingoffsetOut.Value = inputVar0.lightmapTilingOffset;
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
