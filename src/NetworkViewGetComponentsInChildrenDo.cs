/*
 * Runs GetComponentsInChildren(Type) on a NetworkView and hands the resulting Component array to
 * result. In checks NetworkViewIn first and routes a null or wrongly typed value to errorMessage
 * and the Error trigger. On success it performs the call, copies tIn to tOut and fires the default
 * trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("NetworkView.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n" +
    " - NetworkView Instance (NetworkView)\r\n" +
    " - t (Type)\r\n\r\n" +
    "Output parameters:\r\n" +
    " - t (Type)\r\n" +
    " - result (Component[])\r\n")]
  [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do")]
  [System.ObsoleteAttribute]
  public class NetworkViewGetComponentsInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
  {
    // Default data
    public Obvobex.Elrivik.Runtime.Variable NetworkViewIn = null;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
    [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
    public Obvobex.Elrivik.Runtime.Variable tIn = null;
    [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
    public Obvobex.Elrivik.Runtime.Variable tOut = null;
    /// <summary>
    /// The result port is declared as Component[], matching the array the call returns rather than
    /// a single component.
    /// </summary>
    [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
    public Obvobex.Elrivik.Runtime.Variable result = null;

    public override void OnInitializeDefaultData()
    {       
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }   
    
    [Obvobex.Elrivik.Runtime.EntryTrigger]
    public void In()
    {
      NetworkView __NetworkView = NetworkViewIn.Value as NetworkView;
      
      if (__NetworkView == null)
      {
        // required parameter check: NetworkViewIn
        errorMessage.Value = "NetworkView Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      
      // This is a reference cast of the type input, so a null here reaches the Unity call
      // unchecked.
      Type __tIn = (Type)tIn.Value;
      
      #region Method call code block
      
      #region Call method
      {       
        
        result.Value = __NetworkView.GetComponentsInChildren(__tIn);
      }
      #endregion
      
      #region Set output parameters
      // tOut receives the raw tIn value, not the cast local, so downstream blocks see exactly what
      // was wired in.
      tOut.Value = tIn.Value;
      #endregion
      
      #region Output signals
      ActivateTrigger();
      #endregion

      #endregion
    }
  }
}
