/*
 * Exposes GetComponentInChildren(Type) on a NetworkView as a logic block. In takes the instance
 * from NetworkViewIn and the type from tIn. It fails early through errorMessage and the Error
 * trigger when the instance is absent. Otherwise it writes the single matching component to
 * result, mirrors tIn to tOut and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("NetworkView.GetComponentInChildren()\r\n\r\nInput parameters:\r\n" +
    " - NetworkView Instance (NetworkView)\r\n" +
    " - t (Type)\r\n\r\n" +
    "Output parameters:\r\n" +
    " - t (Type)\r\n" +
    " - result (Component)\r\n")]
  [VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do")]
  [System.ObsoleteAttribute]
  public class NetworkViewGetComponentInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
  {
    // Default data
    public Obvobex.Elrivik.Runtime.Variable NetworkViewIn = null;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
    [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
    public Obvobex.Elrivik.Runtime.Variable tIn = null;
    [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
    public Obvobex.Elrivik.Runtime.Variable tOut = null;
    [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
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
      
      // The guard runs before any cast of tIn, so on failure only errorMessage is written and no
      // Unity call is made.
      if (__NetworkView == null)
      {
        // required parameter check: NetworkViewIn
        errorMessage.Value = "NetworkView Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      
      // A reference cast, so a null type is not rejected here and reaches the call below.
      Type __tIn = (Type)tIn.Value;
      
      #region Method call code block
      
      #region Call method
      {       
        #region Component UnityEngine.NetworkView.GetComponentInChildren(Type t)
        result.Value = __NetworkView.GetComponentInChildren(__tIn);
        #endregion
      }
      #endregion
      
      #region Set output parameters
      // Outputs are mirrored only after the call returns, so if GetComponentInChildren throws,
      // tOut keeps its previous value and no trigger fires.
      tOut.Value = tIn.Value;
      #endregion
      
      #region Output signals
      ActivateTrigger();
      #endregion

      #endregion
    }
  }
}
