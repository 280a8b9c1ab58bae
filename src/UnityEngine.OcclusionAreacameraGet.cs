/*
 * Reads the camera property of an OcclusionArea. A usable input sends the property to cameraOut
 * and takes the success path, while a null, destroyed or wrongly typed input sets errorMessage and
 * fires "Error".
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using Obvobex.Elrivik.Runtime;
  using UnityEngine;

  [VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of OcclusionArea")]
  [ObsoleteAttribute]
  [VisualLogicBlockAttribute("camera", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Get")]

  public class OcclusionAreacameraGet : LogicBlock
  {
    [ParameterAttribute(VariableType.InParameter, typeof(UnityEngine.OcclusionArea), Name = "OcclusionArea")]
    public Variable OcclusionAreaIn;

    public Variable cameraOut;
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
        // The message is stored before the trigger fires, so it is already in place when "Error"
        // is activated.
        errorMessage.Value = "OcclusionArea is NULL";
        ActivateTrigger("Error");
      }
      else if (condition == Copycondition)
      {
        // Whatever the property returns, including null, is stored unchecked, and the success path
        // is still taken.
        cameraOut.Value = OcclusionAreainstance.camera;
        ActivateTrigger();
      }
    }
  }
}
