/*
 * Reads the tag property of a NetworkView into tagOut. In resolves NetworkViewIn with an as-cast
 * and takes the Error path with a message when that yields null. Otherwise it copies the tag and
 * fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Return tag (String) property of NetworkView")]
  [VisualLogicBlockAttribute("tag", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
  [System.ObsoleteAttribute]
  public class NetworkViewtagGet : Obvobex.Elrivik.Runtime.LogicBlock
  {
    // Default data
    public Obvobex.Elrivik.Runtime.Variable NetworkViewIn = null;
    [Parameter(VariableType.Output, typeof(string), Name = "tag")]
    public Obvobex.Elrivik.Runtime.Variable tagOut = null;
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
      
      // Null and wrongly typed inputs are treated the same way, as an unwired instance.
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
        
        // No inputs are echoed here, so tagOut is the block's only data output besides
        // errorMessage.
        tagOut.Value = __NetworkView.tag;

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
