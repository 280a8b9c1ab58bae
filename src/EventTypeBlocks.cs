/*
 * Provides two comparison blocks for the graph, one for UnityEngine.EventType and one for
 * UnityEngine.ColorSpace, each testing whether two enum inputs are equal. In casts both inputs to
 * the enum, stores the bool in result, then reads it back to branch. A true result goes through
 * the nameless ActivateTrigger call, and a false one fires FALSE.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
/*------------------ SYSTEM GENERATED - DO NOT MODIFY MANUALLY ------------------*/
/*GENERATOR: Obvobex.Elrivik.UnityEngineBlocks.EventTypeDoBlocksGen */

using System;
using Obvobex.Elrivik.Runtime;
// UnityEngine
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/**
EventType.Compare()

Input parameters:
 - EventType LHS (EventType)
 - EventType RHS (EventType)

Output parameters:
 - result (Boolean)
 */
[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/EventType", ParentName = "EventType Do")]
    [VisualLogicBlockDescription("Compares the two EventType enumerations")]
public class EventTypeCompareDo : LogicBlock
{
    
  public Variable lhs;
  public Variable rhs;

  [Parameter(VariableType.Output, typeof(bool), Name = "result")]
  public Variable result;
  public override void OnInitializeDefaultData() 
  {
       // Registers TRUE and FALSE; In fires FALSE by name and uses the nameless ActivateTrigger
       // call for a match.
       this.RegisterOutputTrigger("TRUE");
       this.RegisterOutputTrigger("FALSE");
  }
  [EntryTrigger]
     public void In()
     {
            // Both sides are cast to the enum before ==; a cast failure on either input throws,
            // since this block has no Error trigger.
            result.Value = ((UnityEngine.EventType)this.lhs.Value == (UnityEngine.EventType)this.rhs.Value);
            if ((bool)this.result.Value)
              this.ActivateTrigger();
            else
              this.ActivateTrigger("FALSE");


    
     }
}

/**
ColorSpace.Compare()

Input parameters:
 - ColorSpace LHS (ColorSpace)
 - ColorSpace RHS (ColorSpace)

Output parameters:
 - result (Boolean)
 */
[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ColorSpace", ParentName = "ColorSpace Do")]
    [VisualLogicBlockDescription("Compares the two ColorSpace enumerations")]
public class ColorSpaceCompareDo : LogicBlock
{
    
  public Variable lhs;
  public Variable rhs;

  [Parameter(VariableType.Output, typeof(bool), Name = "result")]
  public Variable result;
  public override void OnInitializeDefaultData() 
  {
       this.RegisterOutputTrigger("TRUE");
       this.RegisterOutputTrigger("FALSE");
  }
  [EntryTrigger]
     public void In()
     {
            // result is written first and read back on the next line to pick the trigger, so it
            // holds the outcome even when FALSE fires.
            result.Value = ((UnityEngine.ColorSpace)this.lhs.Value == (UnityEngine.ColorSpace)this.rhs.Value);
            if ((bool)this.result.Value)
              this.ActivateTrigger();
            else
              this.ActivateTrigger("FALSE");


    
     }
}

}  // namespace
