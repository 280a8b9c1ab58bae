/*
 * Publishes the networkView reference of the TrailRenderer in its input variable on networkviewOut
 * and fires Exit; a null, destroyed or non-TrailRenderer input instead sets errorMessage and fires
 * Error.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription("Return networkView (NetworkView) property of TrailRenderer")]
  [Obsolete]
  [VisualLogicBlock("networkView", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
  public class TrailRenderernetworkViewGet : LogicBlock {
   public Variable     TrailRendererIn;
   [Parameter(VariableType.Output,typeof(NetworkView), Name="networkView")]
   public Variable     networkviewOut;
   [Parameter(VariableType.Output,typeof(string), Name="Error Message")]
   public Variable     errorMessage;
  
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  
    [EntryTrigger]
    public void In()
    {
      bool   condition = true;
		TrailRenderer   inputVar0 = TrailRendererIn.Value as TrailRenderer;
		// Unity overloads != for its objects, which is why a destroyed component is rejected here
		// along with a plain null.
		bool condition1 = (inputVar0 != null);
      if(!condition1)
      {
		errorMessage.Value = "TrailRenderer is NULL";
        ActivateTrigger("Error");
        return;
      }
      else if(condition1 == condition)
      {
		// Reached for every TrailRenderer that passed the check, since condition stays true.
		networkviewOut.Value = inputVar0.networkView;
        // Activate default output trigger, Exit
        ActivateTrigger();
        return;
      }
      else
      {
        return;
      }
    }
  }
}
