/*
 * Reads the center of an OcclusionArea as a Vector3. In checks the input, copies the value to
 * centerOut and takes the success path, or reports a null input through errorMessage and "Error".
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using Obvobex.Elrivik.Runtime;
  using UnityEngine;

  [VisualLogicBlockAttribute("center", "UnityEngine/OcclusionArea", ParentName = "OcclusionArea Get")]
  [VisualLogicBlockDescriptionAttribute("Return center (Vector3) property of OcclusionArea")]

  public class OcclusionAreacenterGet : LogicBlock
  {
    [ParameterAttribute(VariableType.InParameter, typeof(UnityEngine.OcclusionArea), Name = "OcclusionArea")]
    public Variable OcclusionAreaIn;

    [ParameterAttribute(VariableType.OutParameter, typeof(UnityEngine.Vector3), Name = "center")]
    public Variable centerOut;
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

      // A value of another component type, such as a Transform, casts to null here and is reported
      // as "OcclusionArea is NULL".
      Boolean condition = OcclusionAreainstance != null;
      if (condition == false)
      {
        errorMessage.Value = "OcclusionArea is NULL";
        ActivateTrigger("Error");
      }
      else if (condition == Copycondition)
      {
        // Vector3 is a struct, so centerOut holds a boxed copy of the current center, and later
        // changes to the area do not alter it.
        centerOut.Value = OcclusionAreainstance.center;
        ActivateTrigger();
      }
    }
  }
}
