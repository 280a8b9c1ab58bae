/*
 * Sends an RPC through a NetworkView, using an RPCMode to select recipients. In resolves the
 * instance from NetworkViewIn and fails through errorMessage and Error if it is absent. Otherwise
 * it calls RPC with the name, mode and argument array, echoes all three inputs, places the
 * NetworkView itself in result and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("NetworkView.RPC()\r\n\r\nInput parameters:\r\n" +
    " - NetworkView Instance (NetworkView)\r\n" +
    " - name (String)\r\n" +
    " - mode (RPCMode)\r\n" +
    " - args (Object[])\r\n\r\n" +
    "Output parameters:\r\n" +
    " - name (String)\r\n" +
    " - mode (RPCMode)\r\n" +
    " - args (Object[])\r\n")]
  [VisualLogicBlockAttribute("RPC", "UnityEngine/NetworkView", ParentName = "NetworkView Do")]
  public class NetworkViewRPCDo : Obvobex.Elrivik.Runtime.LogicBlock
  {
    // Default data
    public Obvobex.Elrivik.Runtime.Variable NetworkViewIn = null;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
    [Parameter(VariableType.Input, typeof(string), Name = "name")]
    public Obvobex.Elrivik.Runtime.Variable nameIn = null;
    [Parameter(VariableType.Output, typeof(string), Name = "name")]
    public Obvobex.Elrivik.Runtime.Variable nameOut = null;
    /// <summary>
    /// modeIn, modeOut, argsIn, argsOut and result carry no Parameter attribute, unlike nameIn and
    /// nameOut.
    /// </summary>
    public Obvobex.Elrivik.Runtime.Variable modeIn = null;
    public Obvobex.Elrivik.Runtime.Variable modeOut = null;
    public Obvobex.Elrivik.Runtime.Variable argsIn = null;
    public Obvobex.Elrivik.Runtime.Variable argsOut = null;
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
      
      string __nameIn = (string)nameIn.Value;
      
      #region Method call code block
      
      #region Call method
      {       
        
      // RPCMode is an enum and is unboxed directly, so a null mode throws here. argsIn is a
      // reference cast, so a null array is passed to RPC as is.
      __NetworkView.RPC(__nameIn, (RPCMode)modeIn.Value, (object[])argsIn.Value);
      }
      #endregion
      
      #region Set output parameters
      nameOut.Value = nameIn.Value;
      modeOut.Value = modeIn.Value;
      argsOut.Value = argsIn.Value;
      // RPC returns nothing, so result holds the NetworkView instance that sent it, which later
      // blocks can read.
      result.Value = __NetworkView;
      #endregion
      
      #region Output signals
      ActivateTrigger();
      #endregion

      #endregion
    }
  }
}
