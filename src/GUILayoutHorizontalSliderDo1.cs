/*
 * Exposes the GUILayout.HorizontalSlider overload that takes separate slider and thumb styles as a
 * visual logic block. Entering In casts all six inputs, passes them by position to that overload,
 * saves the returned position in result, and then mirrors each input onto its output before
 * activating the triggers. Exit is registered as an output trigger in OnInitializeDefaultData, and
 * GetUseCustomTriggers returning true matches the ActivateCustomTriggers call at the end of In.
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
/// - slider (GUIStyle)
/// - thumb (GUIStyle)
/// - options (GUILayoutOption[])
///
/// Output parameters:
/// - value (Single)
/// - leftValue (Single)
/// - rightValue (Single)
/// - slider (GUIStyle)
/// - thumb (GUIStyle)
/// - options (GUILayoutOption[])
/// - result (Single)
///
/// </summary>

  [VisualLogicBlockDescription(@"GUILayout.HorizontalSlider()

Input parameters:
 - value (Single)
 - leftValue (Single)
 - rightValue (Single)
 - slider (GUIStyle)
 - thumb (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - value (Single)
 - leftValue (Single)
 - rightValue (Single)
 - slider (GUIStyle)
 - thumb (GUIStyle)
 - options (GUILayoutOption[])
 - result (Single)
")]
  [VisualLogicBlock("HorizontalSlider", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
  public class GUILayoutHorizontalSliderDo1 : LogicBlock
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

    /// <summary>
    /// The slider style draws the track and the thumb style draws the draggable handle, and they
    /// are separate inputs because this overload takes them as separate arguments.
    /// </summary>
    [Parameter(VariableType.Input, typeof(GUIStyle), Name = "slider")]
    public Variable sliderIn;
    [Parameter(VariableType.Output, typeof(GUIStyle), Name = "slider")]
    public Variable sliderOut;

    [Parameter(VariableType.Input, typeof(GUIStyle), Name = "thumb")]
    public Variable thumbIn;
    [Parameter(VariableType.Output, typeof(GUIStyle), Name = "thumb")]
    public Variable thumbOut;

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
      // Argument order matters because the overload reads value, leftValue, rightValue, slider,
      // thumb, options, so swapping the two GUIStyle casts would draw the track with the thumb's
      // style.
      result.Value = GUILayout.HorizontalSlider((Single)valueIn.Value, (Single)leftValueIn.Value, (Single)rightValueIn.Value, (GUIStyle)sliderIn.Value, (GUIStyle)thumbIn.Value, (GUILayoutOption[])optionsIn.Value);
      // Outputs are copied from the inputs rather than from result, so valueOut keeps the
      // pre-interaction value: for value 2 in the range 0 to 10, dragged to 7, valueOut is 2 and
      // result is 7.
      valueOut.Value = valueIn.Value;
      leftValueOut.Value = leftValueIn.Value;
      rightValueOut.Value = rightValueIn.Value;
      sliderOut.Value = sliderIn.Value;
      thumbOut.Value = thumbIn.Value;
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
