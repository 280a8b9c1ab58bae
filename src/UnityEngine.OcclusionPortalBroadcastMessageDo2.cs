/*
 * Calls BroadcastMessage with a method name on an OcclusionPortal, which in Unity invokes the
 * named method on every MonoBehaviour on the portal's GameObject or its children. In validates the
 * instance and returns early through "Error" if it is unusable. Otherwise it broadcasts, copies
 * the method name to methodNameOut, puts the portal in result and calls the parameterless
 * ActivateTrigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using Obvobex.Elrivik.Runtime;
  using UnityEngine;

  [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
  [ObsoleteAttribute]
  [VisualLogicBlockDescriptionAttribute(@"OcclusionPortal.BroadcastMessage()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - methodName (String)

Output parameters:
 - methodName (String)
")]

  public class OcclusionPortalBroadcastMessageDo2 : LogicBlock
  {
    [ParameterAttribute(VariableType.InParameter, typeof(UnityEngine.OcclusionPortal), Name = "OcclusionPortal Instance")]
    public Variable OcclusionPortalIn;
    [ParameterAttribute(VariableType.OutParameter, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
    [ParameterAttribute(VariableType.InParameter, typeof(String), Name = "methodName")]
    public Variable methodNameIn;
    [ParameterAttribute(VariableType.OutParameter, typeof(String), Name = "methodName")]
    public Variable methodNameOut;

    [ParameterAttribute(VariableType.OutParameter, typeof(UnityEngine.OcclusionPortal), Name = "OcclusionPortal")]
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

      // A null, wrongly typed or destroyed portal lands here, and no other output is written on
      // this path.
      if (OcclusionPortalinstance == null)
      {
        errorMessage.Value = "OcclusionPortal Instance is NULL";
        ActivateTrigger("Error");
        // Without this return, execution would go on to call BroadcastMessage on a null reference
        // after Error had already fired.
        return;
      }

    
      // The reference cast lets a null methodNameIn.Value through as a null string, while a
      // non-string value throws InvalidCastException before any output is written.
      OcclusionPortalinstance.BroadcastMessage((String)methodNameIn.Value);
      // Outputs are set only after the broadcast returns, passing the name through unchanged and
      // the portal itself as result.
      methodNameOut.Value = methodNameIn.Value;
      result.Value = OcclusionPortalinstance;

      ActivateTrigger();
    }
  }
}
