/*
 * Reads the renderer property of an OcclusionArea into rendererOut. On a null input the output is
 * left unchanged; errorMessage receives a fixed text and "Error" is fired.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using Obvobex.Elrivik.Runtime;
  using UnityEngine;

  [VisualLogicBlockAttribute("renderer", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Get")]
  [VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of OcclusionArea")]
  [ObsoleteAttribute]

  public class OcclusionArearendererGet : LogicBlock
  {
    [ParameterAttribute(VariableType.InParameter, typeof(UnityEngine.OcclusionArea), Name = "OcclusionArea")]
    public Variable OcclusionAreaIn;

    [ParameterAttribute(VariableType.OutParameter, typeof(UnityEngine.Renderer), Name = "renderer")]
    public Variable rendererOut;
    [ParameterAttribute(VariableType.OutParameter, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      // Initialize BlockType.
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      // Copy Logic
      Boolean Copycondition = true;
      //  Get OcclusionArea instance
      UnityEngine.OcclusionArea OcclusionAreainstance = OcclusionAreaIn.Value as UnityEngine.OcclusionArea;

      Boolean condition = OcclusionAreainstance != null;
      if (condition == false)
      {
        // On this path rendererOut keeps whatever value it held before, since only errorMessage is
        // written.
        errorMessage.Value = "OcclusionArea is NULL";
        ActivateTrigger("Error");
      }
      else if (condition == Copycondition)
      {
        // The renderer reference is passed through as returned, even if it is null, and the block
        // still takes the success path.
        rendererOut.Value = OcclusionAreainstance.renderer;
        ActivateTrigger();
      }
    }
  }
}
