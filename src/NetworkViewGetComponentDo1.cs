/*
 * Looks up a component by a type name given as a string on a NetworkView taken from NetworkViewIn.
 * A missing or mismatched instance is reported through errorMessage and the Error trigger.
 * Otherwise In passes the string to GetComponent, stores the component in result, echoes the
 * string to typeOut and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("NetworkView.GetComponent()\r\n\r\nInput parameters:\r\n" +
    " - NetworkView Instance (NetworkView)\r\n" +
    " - type (String)\r\n\r\n" +
    "Output parameters:\r\n" +
    " - type (String)\r\n" +
    " - result (Component)\r\n")]
  [VisualLogicBlockAttribute("GetComponent", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do")]
  [System.ObsoleteAttribute]
  public class NetworkViewGetComponentDo1 : Obvobex.Elrivik.Runtime.LogicBlock
  {
    // Default data
    public Obvobex.Elrivik.Runtime.Variable NetworkViewIn = null;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
    [Parameter(VariableType.Input, typeof(string), Name = "type")]
    public Obvobex.Elrivik.Runtime.Variable typeIn = null;
    [Parameter(VariableType.Output, typeof(string), Name = "type")]
    public Obvobex.Elrivik.Runtime.Variable typeOut = null;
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
      // Null and non-NetworkView values both become null here, so either one stops the block on
      // the Error path with result and typeOut left as they were.
      NetworkView __NetworkView = NetworkViewIn.Value as NetworkView;
      
      if (__NetworkView == null)
      {
        // required parameter check: NetworkViewIn
        errorMessage.Value = "NetworkView Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      
      // This is a plain string cast, and a null name is not checked, so it goes straight into the
      // lookup.
      string __typeIn = (string)typeIn.Value;
      
      #region Method call code block
      
      #region Call method
      {       
        #region Component UnityEngine.NetworkView.GetComponent(String type)
        result.Value = __NetworkView.GetComponent(__typeIn);
        #endregion
      }
      #endregion
      
      #region Set output parameters
      // The raw input value is echoed, not the cast local, so the output matches exactly what was
      // wired in.
      typeOut.Value = typeIn.Value;
      #endregion
      
      #region Output signals
      ActivateTrigger();
      #endregion

      #endregion
    }
  }
}
