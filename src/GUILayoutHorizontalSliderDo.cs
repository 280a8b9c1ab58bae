/*
 * Runs GUILayout.HorizontalSlider from a visual logic graph. In casts value, leftValue, rightValue
 * and options to the types the call takes, writes the returned slider position to result, echoes
 * every input to its same-named output, and then activates the ordinary and custom triggers. The
 * Exit output trigger is registered in OnInitializeDefaultData.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Visual logic block that represents method GUILayout.HorizontalSlider()
///
/// Input parameters:
/// - value (Single)
/// - leftValue (Single)
/// - rightValue (Single)
/// - options (GUILayoutOption[])
///
/// Output parameters:
/// - value (Single)
/// - leftValue (Single)
/// - rightValue (Single)
/// - options (GUILayoutOption[])
/// - result (Single)
///
/// </summary>

  [VisualLogicBlockDescription(@"GUILayout.HorizontalSlider()

Input parameters:
 - value (Single)
 - leftValue (Single)
 - rightValue (Single)
 - options (GUILayoutOption[])

Output parameters:
 - value (Single)
 - leftValue (Single)
 - rightValue (Single)
 - options (GUILayoutOption[])
 - result (Single)
")]
  [VisualLogicBlock("HorizontalSlider", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
  public class GUILayoutHorizontalSliderDo : LogicBlock
  {
    [Parameter(VariableType.Input, typeof(Single), Name = "value")]
    public Variable valueIn;
    [Parameter(VariableType.Output, typeof(Single), Name = "value")]
    public Variable valueOut;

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
    /// Receives the slider's returned position: with value 5, leftValue 0, rightValue 10 and no
    /// interaction, result stays 5, while a drag changes result but leaves valueOut at 5.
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
      // Only the return value is captured, and valueOut below copies the input, so downstream
      // blocks must read result to see the new position.
      result.Value = GUILayout.HorizontalSlider((Single)valueIn.Value, (Single)leftValueIn.Value, (Single)rightValueIn.Value, (GUILayoutOption[])optionsIn.Value);
      valueOut.Value = valueIn.Value;
      leftValueOut.Value = leftValueIn.Value;
      rightValueOut.Value = rightValueIn.Value;
      optionsOut.Value = optionsIn.Value;
      // ActivateTrigger runs first and ActivateCustomTriggers second, and both run only after all
      // outputs are set.
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
