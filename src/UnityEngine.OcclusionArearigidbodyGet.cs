/*
 * Reads the rigidbody property of an OcclusionArea into rigidbodyOut. In casts the input and
 * checks it, then either copies the property out and takes the success path, or reports
 * "OcclusionArea is NULL" through errorMessage and "Error".
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using Obvobex.Elrivik.Runtime;
  using UnityEngine;

  [VisualLogicBlockAttribute("rigidbody", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Get")]
  [ObsoleteAttribute]
  [VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of OcclusionArea")]

  public class OcclusionArearigidbodyGet : LogicBlock
  {
    [ParameterAttribute(VariableType.InParameter, typeof(UnityEngine.OcclusionArea), Name = "OcclusionArea")]
    public Variable OcclusionAreaIn;

    [ParameterAttribute(VariableType.OutParameter, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
    public Variable rigidbodyOut;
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

      // For example, an input holding a Transform casts to null, so condition is false and the
      // block reports a null area rather than a type mismatch.
      Boolean condition = OcclusionAreainstance != null;
      if (condition == false)
      {
        errorMessage.Value = "OcclusionArea is NULL";
        ActivateTrigger("Error");
      }
      else if (condition == Copycondition)
      {
        // The property is read only after the null check, so it is never accessed on a missing
        // instance.
        rigidbodyOut.Value = OcclusionAreainstance.rigidbody;
        ActivateTrigger();
      }
    }
  }
}
