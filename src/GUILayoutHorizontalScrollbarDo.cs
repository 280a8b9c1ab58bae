/*
 * Wraps a single GUILayout.HorizontalScrollbar call as a visual logic block. When In fires, it
 * casts the five input variables to the types the call takes, stores the scrollbar's returned
 * position in result, copies each input unchanged to its matching output, and then fires the
 * triggers. OnInitializeDefaultData registers the Exit output trigger, and GetUseCustomTriggers
 * reports that custom triggers are in use, which matches the ActivateCustomTriggers call at the
 * end of In.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Visual logic block that represents method GUILayout.HorizontalScrollbar()
///
/// Input parameters:
/// - value (Single)
/// - size (Single)
/// - leftValue (Single)
/// - rightValue (Single)
/// - options (GUILayoutOption[])
///
/// Output parameters:
/// - value (Single)
/// - size (Single)
/// - leftValue (Single)
/// - rightValue (Single)
/// - options (GUILayoutOption[])
/// - result (Single)
///
/// </summary>

  [VisualLogicBlockDescription(@"GUILayout.HorizontalScrollbar()

Input parameters:
 - value (Single)
 - size (Single)
 - leftValue (Single)
 - rightValue (Single)
 - options (GUILayoutOption[])

Output parameters:
 - value (Single)
 - size (Single)
 - leftValue (Single)
 - rightValue (Single)
 - options (GUILayoutOption[])
 - result (Single)
")]
  [VisualLogicBlock("HorizontalScrollbar", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
  public class GUILayoutHorizontalScrollbarDo : LogicBlock
  {
    /// <summary>
    /// Each parameter is declared as an Input and Output pair sharing one display name, and the
    /// output side only ever receives the input's value as it was when In ran.
    /// </summary>
    [Parameter(VariableType.Input, typeof(Single), Name = "value")]
    public Variable valueIn;
    [Parameter(VariableType.Output, typeof(Single), Name = "value")]
    public Variable valueOut;

    [Parameter(VariableType.Input, typeof(Single), Name = "size")]
    public Variable sizeIn;
    [Parameter(VariableType.Output, typeof(Single), Name = "size")]
    public Variable sizeOut;

    [Parameter(VariableType.Input, typeof(Single), Name = "leftValue")]
    public Variable leftValueIn;
    [Parameter(VariableType.Output, typeof(Single), Name = "leftValue")]
    public Variable leftValueOut;

    [Parameter(VariableType.Input, typeof(Single), Name = "rightValue")]
    public Variable rightValueIn;
    [Parameter(VariableType.Output, typeof(Single), Name = "rightValue")]
    public Variable rightValueOut;

    [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name = "options")]
    public Variable optionsIn;
    [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name = "options")]
    public Variable optionsOut;

    /// <summary>
    /// Holds the position GUILayout.HorizontalScrollbar returns, so unlike valueOut it reflects any
    /// drag the user made during this GUI pass.
    /// </summary>
    [Parameter(VariableType.Output, typeof(Single), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // The call and its casts run before any output is assigned, so if a cast or the GUILayout
      // call throws, no output is updated and neither trigger fires.
      result.Value = GUILayout.HorizontalScrollbar((Single)valueIn.Value, (Single)sizeIn.Value, (Single)leftValueIn.Value, (Single)rightValueIn.Value, (GUILayoutOption[])optionsIn.Value);
      valueOut.Value = valueIn.Value;
      sizeOut.Value = sizeIn.Value;
      leftValueOut.Value = leftValueIn.Value;
      rightValueOut.Value = rightValueIn.Value;
      optionsOut.Value = optionsIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
