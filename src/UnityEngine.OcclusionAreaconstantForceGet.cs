/*
 * Reads the constantForce property of an OcclusionArea into constantforceOut. A non-null input
 * takes the success path; a null, destroyed or wrongly typed input sets errorMessage and fires
 * "Error".
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using Obvobex.Elrivik.Runtime;
  using UnityEngine;

  /// <summary>
  /// The class is marked obsolete, so every reference to it produces a compiler warning.
  /// </summary>
  [ObsoleteAttribute]
  [VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of OcclusionArea")]
  [VisualLogicBlockAttribute("constantForce", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Get")]

  public class OcclusionAreaconstantForceGet : LogicBlock
  {
    [ParameterAttribute(VariableType.InParameter, typeof(UnityEngine.OcclusionArea), Name = "OcclusionArea")]
    public Variable OcclusionAreaIn;

    [ParameterAttribute(VariableType.OutParameter, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
    public Variable constantforceOut;
    [ParameterAttribute(VariableType.OutParameter, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      // Initialize BlockType.
      RegisterOutputTrigger("Exit");
      // This is the name In activates when the input is unusable; the success path calls
      // ActivateTrigger without a name.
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
        // The property value is stored as returned, with no null check on the result.
        constantforceOut.Value = OcclusionAreainstance.constantForce;
        ActivateTrigger();
      }
    }
  }
}
