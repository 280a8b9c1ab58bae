/*
 * Lets a visual logic graph draw a GUILayout.SelectionGrid of texture buttons. In casts selected,
 * images, xCount, style and options, calls the grid, and stores the returned index in result. It
 * then passes every input through to its output and fires the standard and custom triggers.
 * OnInitializeDefaultData registers the Exit output trigger.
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
/// - images (Texture[])
/// - xCount (Int32)
/// - style (GUIStyle)
/// - options (GUILayoutOption[])
///
/// Output parameters:
/// - selected (Int32)
/// - images (Texture[])
/// - xCount (Int32)
/// - style (GUIStyle)
/// - options (GUILayoutOption[])
/// - result (Int32)
///
/// </summary>

  [VisualLogicBlockDescription(@"GUILayout.SelectionGrid()

Input parameters:
 - selected (Int32)
 - images (Texture[])
 - xCount (Int32)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - selected (Int32)
 - images (Texture[])
 - xCount (Int32)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Int32)
")]
  [VisualLogicBlock("SelectionGrid", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
  public class GUILayoutSelectionGridDo4 : LogicBlock
  {
    [Parameter(VariableType.Input, typeof(Int32), Name = "selected")]
    public Variable selectedIn;
    [Parameter(VariableType.Output, typeof(Int32), Name = "selected")]
    public Variable selectedOut;

    [Parameter(VariableType.Input, typeof(Texture[]), Name = "images")]
    public Variable imagesIn;
    [Parameter(VariableType.Output, typeof(Texture[]), Name = "images")]
    public Variable imagesOut;

    /// <summary>
    /// Sets the number of buttons per row, so 7 images with xCount 3 are laid out in rows of 3, 3
    /// and 1.
    /// </summary>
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

    /// <summary>
    /// Index of the button selected after this GUI pass, which equals the selected input unless the
    /// user clicked another cell.
    /// </summary>
    [Parameter(VariableType.Output, typeof(Int32), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // The casts for selected and xCount are evaluated before the call, so if one fails, In stops
      // before result or any output is written.
      result.Value = GUILayout.SelectionGrid((Int32)selectedIn.Value, (Texture[])imagesIn.Value, (Int32)xCountIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
      // selectedOut echoes the incoming index, not the new one, so a graph that keeps the
      // selection has to feed result back into selected on the next pass.
      selectedOut.Value = selectedIn.Value;
      imagesOut.Value = imagesIn.Value;
      xCountOut.Value = xCountIn.Value;
      styleOut.Value = styleIn.Value;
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
