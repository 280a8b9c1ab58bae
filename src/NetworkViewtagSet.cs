/*
 * Sets a NetworkView's tag from tagIn and forwards the instance on NetworkViewOut. In checks the
 * instance and reports a null or non-NetworkView value through errorMessage and the Error trigger.
 * It then assigns the tag and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Sets tag (String) property of NetworkView")]
  [VisualLogicBlockAttribute("tag", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Set")]
  [System.ObsoleteAttribute]
  public class NetworkViewtagSet : Obvobex.Elrivik.Runtime.LogicBlock
  {
    // Default data
    public Obvobex.Elrivik.Runtime.Variable NetworkViewIn = null;
    [Parameter(VariableType.Input, typeof(string), Name = "tag")]
    public Obvobex.Elrivik.Runtime.Variable tagIn = null;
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
        // The tag string is cast only after the guard, and a null tag passes the cast and reaches
        // the setter unchanged.
        string __tagIn = (string)tagIn.Value;
        __NetworkView.tag = __tagIn;
      }
      #endregion
      
      #region Set output parameters
      // Set after the assignment, so NetworkViewOut only carries the instance once its tag has
      // been written.
      NetworkViewOut.Value = __NetworkView;
            
      #endregion
      
      #region Output signals
      ActivateTrigger();
      #endregion
      #endregion
    }
  }
}
