using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Selection grid block that takes text labels and an explicit style. It lays cells out xCount
  /// per row, so 7 texts with xCount 3 give three rows, the last holding one cell.
  /// </summary>
  [VisualLogicBlockAttribute( "SelectionGrid", @"UnityEngine/GUI", ParentName = "GUI Do" ), VisualLogicBlockDescription
  (
      "GUI.SelectionGrid()\r\n\r\n" +
      "Input parameters:\r\n" +
      " - position (Rect)\r\n" +
      " - selected (Int32)\r\n" +
      " - texts (String[])\r\n" +
      " - xCount (Int32)\r\n" +
      " - style (GUIStyle)\r\n\r\n" +
      "Output parameters:\r\n" +
      " - position (Rect)\r\n" +
      " - selected (Int32)\r\n" +
      " - texts (String[])\r\n" +
      " - xCount (Int32)\r\n" +
      " - style (GUIStyle)\r\n" +
      " - result (Int32)\r\n"
  )]
  public class GUISelectionGridDo3 : LogicBlock
  {
    /// <summary> Parameter, used to pass value </summary>
    public Variable positionIn;
    /// <summary> Parameter, used to receive value </summary>
    public Variable positionOut;
    [Parameter( VariableType.In, typeof( Int32 ), Name = "selected" )]
    /// <summary> Parameter, used to pass value </summary>
    public Variable selectedIn;
    [Parameter( VariableType.Out, typeof( Int32 ), Name = "selected" )]
    /// <summary> Parameter, used to receive value </summary>
    public Variable selectedOut;
    [Parameter( VariableType.In, typeof( String[] ), Name = "texts" )]
    /// <summary> Parameter, used to pass value </summary>
    public Variable textsIn;
    [Parameter( VariableType.Out, typeof( String[] ), Name = "texts" )]
    /// <summary> Parameter, used to receive value </summary>
    public Variable textsOut;
    [Parameter( VariableType.In, typeof( Int32 ), Name = "xCount" )]
    /// <summary> Parameter, used to pass value </summary>
    public Variable xCountIn;
    [Parameter( VariableType.Out, typeof( Int32 ), Name = "xCount" )]
    /// <summary> Parameter, used to receive value </summary>
    public Variable xCountOut;
    [Parameter( VariableType.In, typeof( GUIStyle ), Name = "style" )]
    /// <summary> Parameter, used to pass value </summary>
    public Variable styleIn;
    [Parameter( VariableType.Out, typeof( GUIStyle ), Name = "style" )]
    /// <summary> Parameter, used to receive value </summary>
    public Variable styleOut;
    [Parameter( VariableType.Out, typeof( Int32 ), Name = "result" )]
    /// <summary> Return value. Type: Int32 </summary>
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      // Only the "Exit" output is registered, and every entry leaves through it.
      RegisterOutputTrigger( "Exit" );
    }

    [EntryTrigger]
    
    public void In() 
    {
      // The style is passed straight to Unity and controls how each cell is drawn. The result is
      // the index of the chosen cell, or the incoming selection if nothing was clicked. A cast
      // fails when the stored value is not of the expected type.
      result.Value = UnityEngine.GUI.SelectionGrid( (UnityEngine.Rect) positionIn.Value, (Int32) selectedIn.Value, (String[]) textsIn.Value, (Int32) xCountIn.Value, (UnityEngine.GUIStyle) styleIn.Value );

      // The outputs echo the inputs unchanged, style included, so "selected" stays the old index.
      // Read the new choice from result.
      positionOut.Value = positionIn.Value;
      selectedOut.Value = selectedIn.Value;
      textsOut.Value = textsIn.Value;
      xCountOut.Value = xCountIn.Value;
      styleOut.Value = styleIn.Value;

      // Triggers fire only after every output is written, so downstream blocks see this call's
      // values.
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      // Returning true makes ActivateCustomTriggers part of the exit path.
      return true;
    }
  }
}
