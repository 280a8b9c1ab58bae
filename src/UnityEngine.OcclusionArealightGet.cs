/*
 * Reads the light property of an OcclusionArea into lightOut. In validates the input first and
 * chooses between the success trigger and "Error", setting errorMessage on the error path only.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using Obvobex.Elrivik.Runtime;
  using UnityEngine;

  [VisualLogicBlockAttribute("light", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Get")]
  [VisualLogicBlockDescriptionAttribute("Return light (Light) property of OcclusionArea")]
  [ObsoleteAttribute]

  public class OcclusionArealightGet : LogicBlock
  {
    [ParameterAttribute(VariableType.InParameter, typeof(UnityEngine.OcclusionArea), Name = "OcclusionArea")]
    public Variable OcclusionAreaIn;

    [ParameterAttribute(VariableType.OutParameter, typeof(UnityEngine.Light), Name = "light")]
    public Variable lightOut;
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

      // Unity's != is overloaded for its objects, so an area that has been destroyed but is still
      // referenced counts as null and goes to Error.
      Boolean condition = OcclusionAreainstance != null;
      if (condition == false)
      {
        errorMessage.Value = "OcclusionArea is NULL";
        ActivateTrigger("Error");
      }
      else if (condition == Copycondition)
      {
        lightOut.Value = OcclusionAreainstance.light;
        // lightOut is written before the trigger fires, so the value is ready when the success
        // trigger is activated.
        ActivateTrigger();
      }
    }
  }
}
