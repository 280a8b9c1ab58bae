/*
 * Calls SetScope on a NetworkView for a given NetworkPlayer and relevancy flag, then branches on
 * the boolean it returns. In casts all three inputs directly, stores the return value in result
 * and echoes player and relevancy. It then fires the no-argument trigger when the result is true
 * and FALSE otherwise. TRUE and FALSE are the only registered outputs.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("NetworkView.SetScope()\r\n\r\nInput parameters:\r\n" +
    " - NetworkView Instance (NetworkView)\r\n" +
    " - player (NetworkPlayer)\r\n" +
    " - relevancy (Boolean)\r\n\r\n" +
    "Output parameters:\r\n" +
    " - player (NetworkPlayer)\r\n" +
    " - relevancy (Boolean)\r\n" +
    " - result (Boolean)\r\n")]
  [VisualLogicBlockAttribute("SetScope", "UnityEngine/NetworkView", ParentName = "NetworkView Do")]
  public class NetworkViewSetScopeDo : Obvobex.Elrivik.Runtime.LogicBlock
  {
    // Default data
    public Obvobex.Elrivik.Runtime.Variable NetworkViewIn = null;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
    public Obvobex.Elrivik.Runtime.Variable playerIn = null;
    public Obvobex.Elrivik.Runtime.Variable playerOut = null;
    public Obvobex.Elrivik.Runtime.Variable relevancyIn = null;
    public Obvobex.Elrivik.Runtime.Variable relevancyOut = null;
    [Parameter(VariableType.Output, typeof(bool), Name = "result")]
    public Obvobex.Elrivik.Runtime.Variable result = null;

    public override void OnInitializeDefaultData()
    {       
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }   
    
    [Obvobex.Elrivik.Runtime.EntryTrigger]
    public void In()
    {
      {

        #region Method call code block
        
        #region Call method
        {   
          // These are direct casts. A null NetworkViewIn gives a null reference that fails on the
          // SetScope call, and the struct and bool unboxes throw if their inputs are unset.
          NetworkView __NetworkViewIn = (NetworkView)NetworkViewIn.Value;
          NetworkPlayer __playerIn = (NetworkPlayer)playerIn.Value;
          bool __relevancyIn = (bool)relevancyIn.Value;
          
        result.Value = __NetworkViewIn.SetScope(__playerIn, __relevancyIn);
        }
        #endregion
        
        #region Set output parameters
        playerOut.Value = playerIn.Value;
        relevancyOut.Value = relevancyIn.Value;

        #endregion

        #region Output signals
        
        // Reads back the value just stored in result, so the branch follows SetScope's return. For
        // example, a false return routes to FALSE with playerOut and relevancyOut already set.
        bool result_value = (bool)result.Value;
        if (result_value == true)
        {        
          ActivateTrigger();
        }
        else
        {
          ActivateTrigger("FALSE");
        }

        #endregion

        #endregion
      }
    }
  }
}
