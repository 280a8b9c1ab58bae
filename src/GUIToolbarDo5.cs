using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks{
  /// <summary>
  /// Toolbar block that takes GUIContent buttons, so each button can combine text, image and
  /// tooltip.
  /// </summary>
  [VisualLogicBlockAttribute( "Toolbar", @"UnityEngine/GUI", ParentName = "GUI Do" ), VisualLogicBlockDescription
  (
      "GUI.Toolbar()\r\n\r\n" +
      "Input parameters:\r\n" +
      " - position (Rect)\r\n" +
      " - selected (Int32)\r\n" +
      " - contents (GUIContent[])\r\n" +
      " - style (GUIStyle)\r\n\r\n" +
      "Output parameters:\r\n" +
      " - position (Rect)\r\n" +
      " - selected (Int32)\r\n" +
      " - contents (GUIContent[])\r\n" +
      " - style (GUIStyle)\r\n" +
      " - result (Int32)\r\n"
  )]
  public class GUIToolbarDo5 : LogicBlock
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
    [Parameter( VariableType.In, typeof( GUIContent[] ), Name = "contents" )]
    /// <summary> Parameter, used to pass value </summary>
    public Variable contentsIn;
    [Parameter( VariableType.Out, typeof( GUIContent[] ), Name = "contents" )]
    /// <summary> Parameter, used to receive value </summary>
    public Variable contentsOut;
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
      // The result is the index of the button chosen this call, or the incoming selection if
      // nothing was clicked. A cast fails when the stored value is not of the expected type, and
      // then nothing is passed on.
      result.Value = UnityEngine.GUI.Toolbar( (UnityEngine.Rect) positionIn.Value, (Int32) selectedIn.Value, (UnityEngine.GUIContent[]) contentsIn.Value, (UnityEngine.GUIStyle) styleIn.Value );

      // The outputs echo the inputs unchanged, so "selected" stays the old index. Read the new
      // choice from result.
      positionOut.Value = positionIn.Value;
      selectedOut.Value = selectedIn.Value;
      contentsOut.Value = contentsIn.Value;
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
