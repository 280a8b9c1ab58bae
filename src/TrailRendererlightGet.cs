/*
 * Looks up the light reference on an incoming TrailRenderer, stores it in lightOut and fires Exit;
 * without a usable TrailRenderer it stores an error text and fires Error.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription("Return light (Light) property of TrailRenderer")]
  [VisualLogicBlock("light", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
  [Obsolete]
  public class TrailRendererlightGet : LogicBlock {
   public Variable     TrailRendererIn;
   [Parameter(VariableType.Output,typeof(Light), Name="light")]
   public Variable     lightOut;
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
      // condition is never reassigned, so the else-if below reduces to condition1 being true.
      bool   condition = true;
		// A destroyed TrailRenderer also fails the != test below, as Unity overloads equality for
		// its objects.
		TrailRenderer   inputVar0 = TrailRendererIn.Value as TrailRenderer;
		bool condition1 = (inputVar0 != null);
      if(!condition1)
      {
		errorMessage.Value = "TrailRenderer is NULL";
        // Only Error fires on this path; Exit and lightOut are left untouched.
        ActivateTrigger("Error");
        return;
      }
      else if(condition1 == condition)
      {
		lightOut.Value = inputVar0.light;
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
