/*
 * Reads the transform property of an OcclusionArea into transformOut. It follows the same check as
 * the other property blocks: a usable input takes the success path, and a null, destroyed or
 * wrongly typed one sets errorMessage and fires "Error".
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using Obvobex.Elrivik.Runtime;
  using UnityEngine;

  /// <summary>
  /// ObsoleteAttribute without a message marks the class so the compiler warns wherever it is used.
  /// </summary>
  [ObsoleteAttribute]
  [VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of OcclusionArea")]
  [VisualLogicBlockAttribute("transform", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Get")]

  public class OcclusionAreatransformGet : LogicBlock
  {
    [ParameterAttribute(VariableType.InParameter, typeof(UnityEngine.OcclusionArea), Name = "OcclusionArea")]
    public Variable OcclusionAreaIn;

    [ParameterAttribute(VariableType.OutParameter, typeof(UnityEngine.Transform), Name = "transform")]
    public Variable transformOut;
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

      // The cast and Unity's overloaded != together send null, mistyped and destroyed inputs to
      // the Error branch.
      Boolean condition = OcclusionAreainstance != null;
      if (condition == false)
      {
        errorMessage.Value = "OcclusionArea is NULL";
        ActivateTrigger("Error");
      }
      else if (condition == Copycondition)
      {
        transformOut.Value = OcclusionAreainstance.transform;
        ActivateTrigger();
      }
    }
  }
}
