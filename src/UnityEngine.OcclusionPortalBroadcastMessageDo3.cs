/*
 * Calls BroadcastMessage on an OcclusionPortal with a method name and a SendMessageOptions value.
 * The options control how Unity handles the case where no component receives the message. In
 * checks the portal first and leaves through "Error" if it is unusable. Otherwise it broadcasts,
 * echoes both inputs to their outputs, sets result to the portal and calls the parameterless
 * ActivateTrigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using Obvobex.Elrivik.Runtime;
  using UnityEngine;

  [VisualLogicBlockDescriptionAttribute(@"OcclusionPortal.BroadcastMessage()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
  [ObsoleteAttribute]
  [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]

  public class OcclusionPortalBroadcastMessageDo3 : LogicBlock
  {
    [ParameterAttribute(VariableType.InParameter, typeof(UnityEngine.OcclusionPortal), Name = "OcclusionPortal Instance")]
    public Variable OcclusionPortalIn;
    [ParameterAttribute(VariableType.OutParameter, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
    [ParameterAttribute(VariableType.InParameter, typeof(String), Name = "methodName")]
    public Variable methodNameIn;
    [ParameterAttribute(VariableType.OutParameter, typeof(String), Name = "methodName")]
    public Variable methodNameOut;
    [ParameterAttribute(VariableType.InParameter, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    [ParameterAttribute(VariableType.OutParameter, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsOut;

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

      if (OcclusionPortalinstance == null)
      {
        errorMessage.Value = "OcclusionPortal Instance is NULL";
        ActivateTrigger("Error");
        // Returning here keeps the broadcast and the output writes from running once Error has
        // fired.
        return;
      }

    
      // The options cast unboxes an enum, so a null optionsIn.Value throws NullReferenceException
      // and a boxed value of another type throws InvalidCastException. The name cast accepts null
      // but throws InvalidCastException for non-strings. Any such exception leaves every output
      // unwritten and fires no trigger.
      OcclusionPortalinstance.BroadcastMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
      // The inputs are echoed only after the call succeeds, so on the success path methodNameOut
      // and optionsOut match what was actually broadcast.
      methodNameOut.Value = methodNameIn.Value;
      optionsOut.Value = optionsIn.Value;
      // result holds the same portal instance that was passed in.
      result.Value = OcclusionPortalinstance;

      ActivateTrigger();
    }
  }
}
