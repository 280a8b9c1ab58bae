/*
 * Sets the lightmapTilingOffset of an incoming TrailRenderer to the Vector4 from its input,
 * forwards the modified TrailRenderer through TrailRendererOut and fires Exit; with no
 * TrailRenderer it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription("Sets lightmapTilingOffset (Vector4) property of TrailRenderer")]
  [VisualLogicBlock("lightmapTilingOffset", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Set")]
  public class TrailRendererlightmapTilingOffsetSet : LogicBlock {
   public Variable     TrailRendererIn;
   [Parameter(VariableType.Input,typeof(Vector4), Name="lightmapTilingOffset")]
   public Variable     lightmapTilingOffsetIn;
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
      // This unboxing needs a boxed Vector4: null throws NullReferenceException and any other type
      // throws InvalidCastException, so neither the output nor Exit is reached.
      inputVar0.lightmapTilingOffset =  (Vector4)lightmapTilingOffsetIn.Value;
      // The output is assigned only after the property write succeeds, so a forwarded
      // TrailRenderer always carries the new offset.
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
