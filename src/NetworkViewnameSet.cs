/*
 * Assigns the string from nameIn to a NetworkView's name and forwards that instance through
 * NetworkViewOut. In guards the instance first and reports a missing one through errorMessage and
 * the Error trigger. It then sets the name and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Sets name (String) property of NetworkView")]
  [VisualLogicBlockAttribute("name", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Set")]
  [System.ObsoleteAttribute]
  public class NetworkViewnameSet : Obvobex.Elrivik.Runtime.LogicBlock
  {
    // Default data
    public Obvobex.Elrivik.Runtime.Variable NetworkViewIn = null;
    [Parameter(VariableType.Input, typeof(string), Name = "name")]
    public Obvobex.Elrivik.Runtime.Variable nameIn = null;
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
        // The cast sits inside the call block, after the guard, so a failed instance check never
        // reads nameIn. A null name is assigned as is.
        string __nameIn = (string)nameIn.Value;
        __NetworkView.name = __nameIn;
      }
      #endregion
      
      #region Set output parameters
      // NetworkViewOut is set only on the success path, to the same instance whose name was just
      // changed.
      NetworkViewOut.Value = __NetworkView;
            
      #endregion
      
      #region Output signals
      ActivateTrigger();
      #endregion
      #endregion
    }
  }
}
