/*
 * Writes a HideFlags value from hideFlagsIn onto a NetworkView and passes the same instance out
 * through NetworkViewOut. In first checks the instance and reports a missing one via errorMessage
 * and the Error trigger. On success it casts and assigns the flags, then fires the default
 * trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of NetworkView")]
  [VisualLogicBlockAttribute("hideFlags", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Set")]
  [System.ObsoleteAttribute]
  public class NetworkViewhideFlagsSet : Obvobex.Elrivik.Runtime.LogicBlock
  {
    // Default data
    public Obvobex.Elrivik.Runtime.Variable NetworkViewIn = null;
    [Parameter(VariableType.Input, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
    public Obvobex.Elrivik.Runtime.Variable hideFlagsIn = null;
    public Obvobex.Elrivik.Runtime.Variable NetworkViewOut = null;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Obvobex.Elrivik.Runtime.Variable errorMessage = null;

    public override void OnInitializeDefaultData()
    {       
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }   
    
    [Obvobex.Elrivik.Runtime.EntryTrigger]
    public void In()
    {
      NetworkView __NetworkView = NetworkViewIn.Value as NetworkView;
      
      bool NetworkViewIn_Wired = (__NetworkView != null);
            
      if (!NetworkViewIn_Wired)
      {
        // required parameter check: NetworkViewIn
        errorMessage.Value = "NetworkView is NULL";
        ActivateTrigger("Error");
        return;
      }

      #region Method call code block

      #region Call method
      {   
        // HideFlags is an enum, so an unset hideFlagsIn throws on this unbox after the guard has
        // passed and before the property changes.
        HideFlags __hideFlagsIn = (HideFlags)hideFlagsIn.Value;
        __NetworkView.hideFlags = __hideFlagsIn;
      }
      #endregion
      
      #region Set output parameters
      // The modified instance is forwarded so following blocks can act on the same NetworkView.
      NetworkViewOut.Value = __NetworkView;
            
      #endregion
      
      #region Output signals
      ActivateTrigger();
      #endregion
      #endregion
    }
  }
}
