/*
 * Finds all components of a type under a NetworkView, with an includeInactive flag passed to
 * GetComponentsInChildren. In validates the NetworkView from NetworkViewIn and sends a missing
 * instance to errorMessage and the Error trigger. Otherwise it calls GetComponentsInChildren with
 * the type and flag and stores the Component array in result. It then echoes both inputs to their
 * outputs and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("NetworkView.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n" +
    " - NetworkView Instance (NetworkView)\r\n" +
    " - t (Type)\r\n" +
    " - includeInactive (Boolean)\r\n\r\n" +
    "Output parameters:\r\n" +
    " - t (Type)\r\n" +
    " - includeInactive (Boolean)\r\n" +
    " - result (Component[])\r\n")]
  [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do")]
  [System.ObsoleteAttribute]
  public class NetworkViewGetComponentsInChildrenDo1 : Obvobex.Elrivik.Runtime.LogicBlock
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
    /// includeInactive has matching input and output ports, so the flag can be passed on to later
    /// blocks unchanged.
    /// </summary>
    [Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
    public Obvobex.Elrivik.Runtime.Variable includeInactiveIn = null;
    [Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
    public Obvobex.Elrivik.Runtime.Variable includeInactiveOut = null;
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
      
      // This is a reference cast, so a null type is not rejected here.
      Type __tIn = (Type)tIn.Value;
      
      #region Method call code block
      
      #region Call method
      {       
        #region Component[] UnityEngine.NetworkView.GetComponentsInChildren(Type t, Boolean includeInactive)
        // The flag is unboxed inline, and since bool is a value type, an unset includeInactiveIn
        // (null) throws here before result or any output is written.
        result.Value = __NetworkView.GetComponentsInChildren(__tIn, (bool)includeInactiveIn.Value);
        #endregion
      }
      #endregion
      
      #region Set output parameters
      // Reached only when the call returns normally, so the echoed outputs always pair with a
      // freshly written result.
      tOut.Value = tIn.Value;
      includeInactiveOut.Value = includeInactiveIn.Value;
      #endregion
      
      #region Output signals
      ActivateTrigger();
      #endregion

      #endregion
    }
  }
}
