/*
 * Fetches the rigidbody reference from an incoming TrailRenderer into rigidbodyOut and fires Exit;
 * a missing TrailRenderer leads to the error text and the Error trigger.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of TrailRenderer")]
  [Obsolete]
  [VisualLogicBlock("rigidbody", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
  public class TrailRendererrigidbodyGet : LogicBlock {
   public Variable     TrailRendererIn;
   [Parameter(VariableType.Output,typeof(Rigidbody), Name="rigidbody")]
   public Variable     rigidbodyOut;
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
      // condition is fixed at true, so the else-if below is true exactly when condition1 is.
      bool   condition = true;
		TrailRenderer   inputVar0 = TrailRendererIn.Value as TrailRenderer;
		bool condition1 = (inputVar0 != null);
      if(!condition1)
      {
		errorMessage.Value = "TrailRenderer is NULL";
        // On this path rigidbodyOut is not written, and In returns right after Error fires.
        ActivateTrigger("Error");
        return;
      }
      else if(condition1 == condition)
      {
		// The reference is stored as returned; In does not check it for null before firing Exit.
		rigidbodyOut.Value = inputVar0.rigidbody;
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
