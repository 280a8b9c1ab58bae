/*
 * Reads the hideFlags property of a NetworkView into hideflagsOut. In resolves the instance with
 * an as-cast and sends a missing one to errorMessage and the Error trigger. Otherwise it copies
 * the property and fires the default trigger. No inputs are echoed, so the output section is
 * empty.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of NetworkView")]
  [VisualLogicBlockAttribute("hideFlags", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
  [System.ObsoleteAttribute]
  public class NetworkViewhideFlagsGet : Obvobex.Elrivik.Runtime.LogicBlock
  {
    // Default data
    public Obvobex.Elrivik.Runtime.Variable NetworkViewIn = null;
    [Parameter(VariableType.Output, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
    public Obvobex.Elrivik.Runtime.Variable hideflagsOut = null;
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
      
      // The Wired flag only names the null test, and a value of another type counts as unwired
      // just like no value.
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
        
        // Read only after the guard, so the property access never sees a null instance.
        hideflagsOut.Value = __NetworkView.hideFlags;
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
