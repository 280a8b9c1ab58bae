/*
 * Sends an RPC through a NetworkView to one NetworkPlayer rather than to an RPCMode group. In
 * checks NetworkViewIn and reports a null or non-NetworkView value through errorMessage and the
 * Error trigger. On success it invokes RPC with name, target and args, copies each input to its
 * output, stores the NetworkView in result and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("NetworkView.RPC()\r\n\r\nInput parameters:\r\n" +
    " - NetworkView Instance (NetworkView)\r\n" +
    " - name (String)\r\n" +
    " - target (NetworkPlayer)\r\n" +
    " - args (Object[])\r\n\r\n" +
    "Output parameters:\r\n" +
    " - name (String)\r\n" +
    " - target (NetworkPlayer)\r\n" +
    " - args (Object[])\r\n")]
  [VisualLogicBlockAttribute("RPC", "UnityEngine/NetworkView", ParentName = "NetworkView Do")]
  public class NetworkViewRPCDo1 : Obvobex.Elrivik.Runtime.LogicBlock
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
    /// targetIn and targetOut carry the NetworkPlayer, and like the args and result ports they have
    /// no Parameter attribute.
    /// </summary>
    public Obvobex.Elrivik.Runtime.Variable targetIn = null;
    public Obvobex.Elrivik.Runtime.Variable targetOut = null;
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
      
      // The name is cast as a string and not checked, so a null name goes to RPC unchanged.
      string __nameIn = (string)nameIn.Value;
      
      #region Method call code block
      
      #region Call method
      {       
        #region void UnityEngine.NetworkView.RPC(String name, NetworkPlayer target, Object[] args)
        // NetworkPlayer is a struct, so an unset targetIn throws on this unbox before any output
        // is written.
        __NetworkView.RPC(__nameIn, (NetworkPlayer)targetIn.Value, (object[])argsIn.Value);
        #endregion
      }
      #endregion
      
      #region Set output parameters
      nameOut.Value = nameIn.Value;
      targetOut.Value = targetIn.Value;
      argsOut.Value = argsIn.Value;
      // result is the sending view itself, since RPC has no return value.
      result.Value = __NetworkView;
      #endregion
      
      #region Output signals
      ActivateTrigger();
      #endregion

      #endregion
    }
  }
}
