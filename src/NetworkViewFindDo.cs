/*
 * Wraps the static NetworkView.Find lookup as a visual logic block. The In entry trigger reads a
 * NetworkViewID from viewIDIn, stores the found view in result and echoes the input ID to
 * viewIDOut. It then fires both the default trigger and any custom triggers. There is no Error
 * path, so Exit is the only registered output.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("NetworkView.Find()\r\n\r\nInput parameters:\r\n" +
    " - viewID (NetworkViewID)\r\n\r\n" +
    "Output parameters:\r\n" +
    " - viewID (NetworkViewID)\r\n" +
    " - result (NetworkView)\r\n")]
  [VisualLogicBlockAttribute("Find", "UnityEngine/NetworkView", ParentName = "NetworkView Do")]
  public class NetworkViewFindDo : Obvobex.Elrivik.Runtime.LogicBlock
  {
    // Default data
    public Obvobex.Elrivik.Runtime.Variable viewIDIn = null;
    public Obvobex.Elrivik.Runtime.Variable viewIDOut = null;
    public Obvobex.Elrivik.Runtime.Variable result = null;

    public override void OnInitializeDefaultData()
    {       
      RegisterOutputTrigger("Exit");
    }   
    
    [Obvobex.Elrivik.Runtime.EntryTrigger]
    public void In()
    {
      {

        // This is a direct cast, so a value that is not a NetworkViewID throws here, before Find
        // runs and before any output is written.
        NetworkViewID __viewIDIn = (NetworkViewID)viewIDIn.Value;
        
        #region Method call code block
        
        #region Call method
        {   
          
        result.Value = UnityEngine.NetworkView.Find(__viewIDIn);
        }
        #endregion
        
        #region Set output parameters
        viewIDOut.Value = viewIDIn.Value;

        #endregion

        #region Output signals
        ActivateTrigger();
        ActivateCustomTriggers();
        #endregion

        #endregion
      }
    }
    
    #region CustomTriggerImplementation
    public override bool GetUseCustomTriggers()
    {
      return true;
    }
    #endregion

  }
}
