/*
 * Fetches the Unity instance ID of an OcclusionPortal and writes it to result as an int. A null,
 * destroyed or wrongly typed portal sets errorMessage, fires "Error" and returns before result is
 * touched.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using Obvobex.Elrivik.Runtime;
  using UnityEngine;

  [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
  [ObsoleteAttribute]
  [VisualLogicBlockDescriptionAttribute(@"OcclusionPortal.GetInstanceID()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)

Output parameters:
 - result (Int32)
")]

  public class OcclusionPortalGetInstanceIDDo : LogicBlock
  {
    [ParameterAttribute(VariableType.InParameter, typeof(UnityEngine.OcclusionPortal), Name = "OcclusionPortal Instance")]
    public Variable OcclusionPortalIn;
    [ParameterAttribute(VariableType.OutParameter, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    [ParameterAttribute(VariableType.OutParameter, typeof(int), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      // Initialize BlockType.
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      //  Get OcclusionPortal instance
      UnityEngine.OcclusionPortal OcclusionPortalinstance = OcclusionPortalIn.Value as UnityEngine.OcclusionPortal;

      if (OcclusionPortalinstance == null)
      {
        errorMessage.Value = "OcclusionPortal Instance is NULL";
        ActivateTrigger("Error");
        // The early return keeps GetInstanceID from being called on a null reference after Error
        // has fired.
        return;
      }

    
      // The int is boxed into result.Value. Unity keeps an object's instance ID the same for as
      // long as that object exists, so two calls on one portal give equal values.
      result.Value = OcclusionPortalinstance.GetInstanceID();

      ActivateTrigger();
    }
  }
}
