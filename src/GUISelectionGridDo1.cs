using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Selection grid block that takes images. It lays buttons out xCount per row, so 6 images with
  /// xCount 3 give two rows.
  /// </summary>
  [VisualLogicBlockAttribute( "SelectionGrid", @"UnityEngine/GUI", ParentName = "GUI Do" ), VisualLogicBlockDescription
  (
        "GUI.SelectionGrid()\r\n\r\n" +
        "Input parameters:\r\n" +
        " - position (Rect)\r\n" +
        " - selected (Int32)\r\n" +
        " - images (Texture[])\r\n" +
        " - xCount (Int32)\r\n\r\n" +
        "Output parameters:\r\n" +
        " - position (Rect)\r\n" +
        " - selected (Int32)\r\n" +
        " - images (Texture[])\r\n" +
        " - xCount (Int32)\r\n" +
        " - result (Int32)\r\n"
  )]
  public class GUISelectionGridDo1 : LogicBlock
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
    [Parameter( VariableType.In, typeof( Texture[] ), Name = "images" )]
    /// <summary> Parameter, used to pass value </summary>
    public Variable imagesIn;
    [Parameter( VariableType.Out, typeof( Texture[] ), Name = "images" )]
    /// <summary> Parameter, used to receive value </summary>
    public Variable imagesOut;
    [Parameter( VariableType.In, typeof( Int32 ), Name = "xCount" )]
    /// <summary> Parameter, used to pass value </summary>
    public Variable xCountIn;
    [Parameter( VariableType.Out, typeof( Int32 ), Name = "xCount" )]
    /// <summary> Parameter, used to receive value </summary>
    public Variable xCountOut;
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
      // The result is the index of the chosen cell, or the incoming selection if nothing was
      // clicked. A cast fails when the stored value is not of the expected type, and then nothing
      // is passed on.
      result.Value = UnityEngine.GUI.SelectionGrid( (UnityEngine.Rect) positionIn.Value, (Int32) selectedIn.Value, (UnityEngine.Texture[]) imagesIn.Value, (Int32) xCountIn.Value );

      // The outputs echo the inputs unchanged, so "selected" stays the old index. Read the new
      // choice from result.
      positionOut.Value = positionIn.Value;
      selectedOut.Value = selectedIn.Value;
      imagesOut.Value = imagesIn.Value;
      xCountOut.Value = xCountIn.Value;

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
