/*
 * Reads the name property of a NetworkView into nameOut. In takes the instance from NetworkViewIn
 * and stops with errorMessage and the Error trigger when it is null or of another type. Otherwise
 * it copies the name and fires the default trigger, and no input is echoed.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Return name (String) property of NetworkView")]
  [VisualLogicBlockAttribute("name", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
  [System.ObsoleteAttribute]
  public class NetworkViewnameGet : Obvobex.Elrivik.Runtime.LogicBlock
  {
    // Default data
    public Obvobex.Elrivik.Runtime.Variable NetworkViewIn = null;
    [Parameter(VariableType.Output, typeof(string), Name = "name")]
    public Obvobex.Elrivik.Runtime.Variable nameOut = null;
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
      
      // Both a missing value and a non-NetworkView value leave this false, since the as-cast
      // returns null for either.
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
        
        // On success only nameOut is written, and errorMessage is left untouched.
        nameOut.Value = __NetworkView.name;
      }
      #endregion
      
      #region Set output parameters
      
      #endregion
      
      #region Output signals
      ActivateTrigger();
      #endregion
      #endregion
    }
  }
}
