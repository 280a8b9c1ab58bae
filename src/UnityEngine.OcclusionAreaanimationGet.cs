/*
 * Reads the animation property of an OcclusionArea for a visual logic graph. In takes the
 * component from OcclusionAreaIn; on success it writes the property to animationOut and calls
 * ActivateTrigger with no name. When the input cannot be used, it writes a message to errorMessage
 * and fires "Error" instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using Obvobex.Elrivik.Runtime;
  using UnityEngine;

  /// <summary>
  /// ObsoleteAttribute with no message makes the compiler warn wherever this class is referenced.
  /// </summary>
  [VisualLogicBlockAttribute("animation", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Get")]
  [VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of OcclusionArea")]
  [ObsoleteAttribute]

  public class OcclusionAreaanimationGet : LogicBlock
  {
    [ParameterAttribute(VariableType.InParameter, typeof(UnityEngine.OcclusionArea), Name = "OcclusionArea")]
    public Variable OcclusionAreaIn;

    [ParameterAttribute(VariableType.OutParameter, typeof(UnityEngine.Animation), Name = "animation")]
    public Variable animationOut;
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

      // The "as" cast yields null for a null value or a value that is not an OcclusionArea, and
      // Unity's overloaded != treats a destroyed component as null too, so all three cases take
      // the Error branch.
      Boolean condition = OcclusionAreainstance != null;
      if (condition == false)
      {
        errorMessage.Value = "OcclusionArea is NULL";
        ActivateTrigger("Error");
      }
      else if (condition == Copycondition)
      {
        animationOut.Value = OcclusionAreainstance.animation;
        ActivateTrigger();
      }
    }
  }
}
