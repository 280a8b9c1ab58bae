/*
 * Puts the GUILayout.VerticalSlider overload with explicit slider and thumb styles into a visual
 * logic graph. When In runs, the six inputs are cast and passed in order to that overload, and the
 * returned position goes to result. Each input is then echoed unchanged to its output, and
 * ActivateTrigger and ActivateCustomTriggers fire in that order. OnInitializeDefaultData adds the
 * Exit output trigger, and GetUseCustomTriggers reports true.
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

  [VisualLogicBlockDescription(@"GUILayout.VerticalSlider()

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
  [VisualLogicBlock("VerticalSlider", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
  public class GUILayoutVerticalSliderDo1 : LogicBlock
  {
    [Parameter(VariableType.Input, typeof(Single), Name = "value")]
    public Variable valueIn;
    [Parameter(VariableType.Output, typeof(Single), Name = "value")]
    public Variable valueOut;

    [Parameter(VariableType.Input, typeof(Single), Name = "leftValue")]
    public Variable leftValueIn;
    [Parameter(VariableType.Output, typeof(Single), Name = "leftValue")]
    public Variable leftValueOut;

    /// <summary>
    /// leftValue reaches the overload as the top end and rightValue as the bottom end, so leftValue
    /// 10 with rightValue 0 puts the larger value at the top.
    /// </summary>
    [Parameter(VariableType.Input, typeof(Single), Name = "rightValue")]
    public Variable rightValueIn;
    [Parameter(VariableType.Output, typeof(Single), Name = "rightValue")]
    public Variable rightValueOut;

    /// <summary>
    /// Style for the slider's track, while thumbIn below styles the handle. A value of a type other
    /// than GUIStyle makes the cast in In throw.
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
      // Every cast is evaluated before the call, and the call runs before any output assignment,
      // so a failure leaves result and all outputs as they were and fires no trigger.
      result.Value = GUILayout.VerticalSlider((Single)valueIn.Value, (Single)leftValueIn.Value, (Single)rightValueIn.Value, (GUIStyle)sliderIn.Value, (GUIStyle)thumbIn.Value, (GUILayoutOption[])optionsIn.Value);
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
