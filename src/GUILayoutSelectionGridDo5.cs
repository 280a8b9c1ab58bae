/*
 * Wraps the GUILayout.SelectionGrid overload that labels its buttons with GUIContent, for use in a
 * visual logic graph. Calling In casts the five inputs, runs the grid, writes the chosen index to
 * result, and copies every input to its paired output. It finally calls ActivateTrigger and then
 * ActivateCustomTriggers. OnInitializeDefaultData registers the Exit output trigger, and
 * GetUseCustomTriggers returns true.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Visual logic block that represents method GUILayout.SelectionGrid()
///
/// Input parameters:
/// - selected (Int32)
/// - contents (GUIContent[])
/// - xCount (Int32)
/// - style (GUIStyle)
/// - options (GUILayoutOption[])
///
/// Output parameters:
/// - selected (Int32)
/// - contents (GUIContent[])
/// - xCount (Int32)
/// - style (GUIStyle)
/// - options (GUILayoutOption[])
/// - result (Int32)
///
/// </summary>

  [VisualLogicBlockDescription(@"GUILayout.SelectionGrid()

Input parameters:
 - selected (Int32)
 - contents (GUIContent[])
 - xCount (Int32)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - selected (Int32)
 - contents (GUIContent[])
 - xCount (Int32)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Int32)
")]
  [VisualLogicBlock("SelectionGrid", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
  public class GUILayoutSelectionGridDo5 : LogicBlock
  {
    [Parameter(VariableType.Input, typeof(Int32), Name = "selected")]
    public Variable selectedIn;
    [Parameter(VariableType.Output, typeof(Int32), Name = "selected")]
    public Variable selectedOut;

    /// <summary>
    /// Each GUIContent becomes one button, so the array's length sets how many cells the grid has
    /// and the range of indices result can hold.
    /// </summary>
    [Parameter(VariableType.Input, typeof(GUIContent[]), Name = "contents")]
    public Variable contentsIn;
    [Parameter(VariableType.Output, typeof(GUIContent[]), Name = "contents")]
    public Variable contentsOut;

    [Parameter(VariableType.Input, typeof(Int32), Name = "xCount")]
    public Variable xCountIn;
    [Parameter(VariableType.Output, typeof(Int32), Name = "xCount")]
    public Variable xCountOut;

    [Parameter(VariableType.Input, typeof(GUIStyle), Name = "style")]
    public Variable styleIn;
    [Parameter(VariableType.Output, typeof(GUIStyle), Name = "style")]
    public Variable styleOut;

    [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name = "options")]
    public Variable optionsIn;
    [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name = "options")]
    public Variable optionsOut;

    [Parameter(VariableType.Output, typeof(Int32), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // For contents of length 4 and xCount 2, the grid has two rows of two, and clicking the last
      // cell makes result 3 while selectedOut still carries the input index.
      result.Value = GUILayout.SelectionGrid((Int32)selectedIn.Value, (GUIContent[])contentsIn.Value, (Int32)xCountIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
      selectedOut.Value = selectedIn.Value;
      contentsOut.Value = contentsIn.Value;
      xCountOut.Value = xCountIn.Value;
      styleOut.Value = styleIn.Value;
      optionsOut.Value = optionsIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    /// <summary>
    /// Returns true unconditionally, matching the ActivateCustomTriggers call made at the end of
    /// In.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
