/*
 * Reads the audio property (an AudioSource) of an OcclusionArea. The result goes to audioOut on
 * success, and a null input goes to errorMessage with the "Error" trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using Obvobex.Elrivik.Runtime;
  using UnityEngine;

  [VisualLogicBlockAttribute("audio", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Get")]
  [VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of OcclusionArea")]
  [ObsoleteAttribute]

  public class OcclusionAreaaudioGet : LogicBlock
  {
    [ParameterAttribute(VariableType.InParameter, typeof(UnityEngine.OcclusionArea), Name = "OcclusionArea")]
    public Variable OcclusionAreaIn;

    [ParameterAttribute(VariableType.OutParameter, typeof(UnityEngine.AudioSource), Name = "audio")]
    public Variable audioOut;
    [ParameterAttribute(VariableType.OutParameter, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      // Initialize BlockType.
      RegisterOutputTrigger("Exit");
      // "Error" is the one trigger name that In activates explicitly; the success path uses the
      // parameterless ActivateTrigger.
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
        audioOut.Value = OcclusionAreainstance.audio;
        ActivateTrigger();
      }
    }
  }
}
