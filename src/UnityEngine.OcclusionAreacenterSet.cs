/*
 * Writes a Vector3 into an OcclusionArea's center and hands the same component on through
 * OcclusionAreaOut, so later blocks can read it from this block's output. A null, destroyed or
 * wrongly typed area is reported through errorMessage and the "Error" trigger, and centerIn is
 * left untouched in that case.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using Obvobex.Elrivik.Runtime;
  using UnityEngine;

  [VisualLogicBlockAttribute("center", "UnityEngine/OcclusionArea", ParentName = "OcclusionArea Set")]
  [VisualLogicBlockDescriptionAttribute("Sets center (Vector3) property of OcclusionArea")]

  public class OcclusionAreacenterSet : LogicBlock
  {
    [ParameterAttribute(VariableType.InParameter, typeof(UnityEngine.OcclusionArea), Name = "OcclusionArea")]
    public Variable OcclusionAreaIn;

    [ParameterAttribute(VariableType.InParameter, typeof(UnityEngine.Vector3), Name = "center")]
    public Variable centerIn;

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
      if (condition == false)
      {
        errorMessage.Value = "OcclusionArea is NULL";
        ActivateTrigger("Error");
      }
      else if (condition == Copycondition)
      {
        // The unboxing cast needs centerIn.Value to hold a Vector3. A null value throws
        // NullReferenceException and any other type throws InvalidCastException, and either
        // exception leaves In without firing a trigger or writing OcclusionAreaOut.
        OcclusionAreainstance.center = (UnityEngine.Vector3)centerIn.Value;
        // The output is the input instance itself, not a copy, so it already carries the new
        // center.
        OcclusionAreaOut.Value = OcclusionAreainstance;
        ActivateTrigger();
      }
    }
  }
}
