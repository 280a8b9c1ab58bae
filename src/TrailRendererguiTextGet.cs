/*
 * Publishes the guiText reference of a TrailRenderer taken from its input variable and fires Exit;
 * when no TrailRenderer is present, errorMessage gets a fixed text and Error fires.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription("Return guiText (GUIText) property of TrailRenderer")]
  [Obsolete]
  [VisualLogicBlock("guiText", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
  public class TrailRendererguiTextGet : LogicBlock {
   public Variable     TrailRendererIn;
   [Parameter(VariableType.Output,typeof(GUIText), Name="guiText")]
   public Variable     guitextOut;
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
		bool condition1 = (inputVar0 != null);
      // A failed check stops here: guitextOut is left unwritten and only Error fires.
      if(!condition1)
      {
		errorMessage.Value = "TrailRenderer is NULL";
        ActivateTrigger("Error");
        return;
      }
      else if(condition1 == condition)
      {
		// Reached for any non-null inputVar0, because condition is always true and condition1
		// holds at this point.
		guitextOut.Value = inputVar0.guiText;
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
