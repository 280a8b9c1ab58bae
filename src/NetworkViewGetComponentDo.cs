/*
 * Calls GetComponent with a System.Type on a NetworkView supplied through NetworkViewIn and
 * publishes the found component in result. In first resolves the instance. If it is missing or not
 * a NetworkView, In writes errorMessage and fires Error without touching the other outputs.
 * Otherwise it makes the call, copies the type input to typeOut and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("NetworkView.GetComponent()\r\n\r\nInput parameters:\r\n" +
    " - NetworkView Instance (NetworkView)\r\n" +
    " - type (Type)\r\n\r\n" +
    "Output parameters:\r\n" +
    " - type (Type)\r\n" +
    " - result (Component)\r\n")]
  [VisualLogicBlockAttribute("GetComponent", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do")]
  [System.ObsoleteAttribute]
  public class NetworkViewGetComponentDo : Obvobex.Elrivik.Runtime.LogicBlock
  {
    // Default data
    public Obvobex.Elrivik.Runtime.Variable NetworkViewIn = null;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
    [Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
    public Obvobex.Elrivik.Runtime.Variable typeIn = null;
    [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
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
      // The as-cast yields null both when nothing is supplied and when the value is some other
      // type, so both cases take the Error path below.
      NetworkView __NetworkView = NetworkViewIn.Value as NetworkView;
      
      if (__NetworkView == null)
      {
        // required parameter check: NetworkViewIn
        errorMessage.Value = "NetworkView Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      
      // This is a reference cast, so a null type passes through to GetComponent unchanged rather
      // than being caught here.
      Type __typeIn = (Type)typeIn.Value;
      
      #region Method call code block
      
      #region Call method
      {       
        
        result.Value = __NetworkView.GetComponent(__typeIn);
      }
      #endregion
      
      #region Set output parameters
      // The echo runs only after the call returns, so if GetComponent throws, typeOut is not
      // updated and no trigger fires.
      typeOut.Value = typeIn.Value;
      #endregion
      
      #region Output signals
      ActivateTrigger();
      #endregion

      #endregion
    }
  }
}
