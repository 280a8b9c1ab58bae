/*
 * Runs GUILayout.VerticalSlider as a visual logic block. In casts value, leftValue, rightValue and
 * options, stores the slider's returned position in result, and copies every input to its matching
 * output. It then activates the regular trigger followed by the custom triggers.
 * OnInitializeDefaultData registers Exit as an output trigger.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Visual logic block that represents method GUILayout.VerticalSlider()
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

  [VisualLogicBlockDescription(@"GUILayout.VerticalSlider()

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
  [VisualLogicBlock("VerticalSlider", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
  public class GUILayoutVerticalSliderDo : LogicBlock
  {
    [Parameter(VariableType.Input, typeof(Single), Name = "value")]
    public Variable valueIn;
    [Parameter(VariableType.Output, typeof(Single), Name = "value")]
    public Variable valueOut;

    /// <summary>
    /// Although these two inputs are named left and right, they are passed as the top and bottom
    /// ends of the vertical slider.
    /// </summary>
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

    [Parameter(VariableType.Output, typeof(Single), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // With value 0.5, leftValue 0 and rightValue 1, an untouched slider returns 0.5 into result,
      // and dragging toward the bottom end moves result toward 1, while valueOut below stays 0.5.
      result.Value = GUILayout.VerticalSlider((Single)valueIn.Value, (Single)leftValueIn.Value, (Single)rightValueIn.Value, (GUILayoutOption[])optionsIn.Value);
      valueOut.Value = valueIn.Value;
      leftValueOut.Value = leftValueIn.Value;
      rightValueOut.Value = rightValueIn.Value;
      optionsOut.Value = optionsIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    /// <summary>
    /// Returns true with no condition, which pairs with the ActivateCustomTriggers call in In.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
