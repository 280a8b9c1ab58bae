/*
 * Sets an OcclusionArea's size from a Vector3 and passes the same component on through
 * OcclusionAreaOut. The area is checked before sizeIn is read, so a null area is reported through
 * errorMessage and "Error" and the size input is never touched.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using Obvobex.Elrivik.Runtime;
  using UnityEngine;

  [VisualLogicBlockDescriptionAttribute("Sets size (Vector3) property of OcclusionArea")]
  [VisualLogicBlockAttribute("size", "UnityEngine/OcclusionArea", ParentName = "OcclusionArea Set")]

  public class OcclusionAreasizeSet : LogicBlock
  {
    [ParameterAttribute(VariableType.InParameter, typeof(UnityEngine.OcclusionArea), Name = "OcclusionArea")]
    public Variable OcclusionAreaIn;

    [ParameterAttribute(VariableType.InParameter, typeof(UnityEngine.Vector3), Name = "size")]
    public Variable sizeIn;

    [ParameterAttribute(VariableType.OutParameter, typeof(UnityEngine.OcclusionArea), Name = "OcclusionArea")]
    public Variable OcclusionAreaOut;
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
      // Only the area is checked here; sizeIn is read without any check on the success path.
      if (condition == false)
      {
        errorMessage.Value = "OcclusionArea is NULL";
        ActivateTrigger("Error");
      }
      else if (condition == Copycondition)
      {
        // Unboxing requires a boxed Vector3: a null sizeIn.Value throws NullReferenceException and
        // another type throws InvalidCastException, so no trigger fires and OcclusionAreaOut is
        // not written.
        OcclusionAreainstance.size = (UnityEngine.Vector3)sizeIn.Value;
        // OcclusionAreaOut receives the same instance, which now carries the new size.
        OcclusionAreaOut.Value = OcclusionAreainstance;
        ActivateTrigger();
      }
    }
  }
}
