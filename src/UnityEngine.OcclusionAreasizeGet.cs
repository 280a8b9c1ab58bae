/*
 * Reads the size of an OcclusionArea as a Vector3 into sizeOut. A usable input takes the success
 * path, while any other input sets errorMessage and fires "Error".
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using Obvobex.Elrivik.Runtime;
  using UnityEngine;

  [VisualLogicBlockAttribute("size", "UnityEngine/OcclusionArea", ParentName = "OcclusionArea Get")]
  [VisualLogicBlockDescriptionAttribute("Return size (Vector3) property of OcclusionArea")]

  public class OcclusionAreasizeGet : LogicBlock
  {
    [ParameterAttribute(VariableType.InParameter, typeof(UnityEngine.OcclusionArea), Name = "OcclusionArea")]
    public Variable OcclusionAreaIn;

    [ParameterAttribute(VariableType.OutParameter, typeof(UnityEngine.Vector3), Name = "size")]
    public Variable sizeOut;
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
      // The error path writes no value to sizeOut, so the output keeps its previous value.
      if (condition == false)
      {
        errorMessage.Value = "OcclusionArea is NULL";
        ActivateTrigger("Error");
      }
      else if (condition == Copycondition)
      {
        // Vector3 is a struct, so sizeOut stores a boxed copy and does not follow later changes to
        // the area's size.
        sizeOut.Value = OcclusionAreainstance.size;
        ActivateTrigger();
      }
    }
  }
}
