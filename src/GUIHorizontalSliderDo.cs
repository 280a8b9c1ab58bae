using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Horizontal slider block. It returns the value the user dragged to, between leftValue and
  /// rightValue. With left 0 and right 10, the handle at mid-track gives 5.
  /// </summary>
  [VisualLogicBlockDescription
   (
    "GUI.HorizontalSlider()\r\n\r\n" +
    "Input parameters:\r\n" +
    " - position (Rect)\r\n" +
    " - value (Single)\r\n" +
    " - leftValue (Single)\r\n" +
    " - rightValue (Single)\r\n\r\n" +
    "Output parameters:\r\n" +
    " - position (Rect)\r\n" +
    " - value (Single)\r\n" +
    " - leftValue (Single)\r\n" +
    " - rightValue (Single)\r\n" +
    " - result (Single)\r\n"
    )]
  [VisualLogicBlockAttribute( "HorizontalSlider", @"UnityEngine/GUI", ParentName = "GUI Do" )]
  public class GUIHorizontalSliderDo : LogicBlock
  {
    /// <summary> Parameter, used to pass value </summary>
    public Variable positionIn;
    /// <summary> Parameter, used to receive value </summary>
    public Variable positionOut;
    [Parameter( VariableType.In, typeof( Single ), Name = "value" )]
    /// <summary> Parameter, used to pass value </summary>
    public Variable valueIn;
    [Parameter( VariableType.Out, typeof( Single ), Name = "value" )]
    /// <summary> Parameter, used to receive value </summary>
    public Variable valueOut;
    [Parameter( VariableType.In, typeof( Single ), Name = "leftValue" )]
    /// <summary> Parameter, used to pass value </summary>
    public Variable leftValueIn;
    [Parameter( VariableType.Out, typeof( Single ), Name = "leftValue" )]
    /// <summary> Parameter, used to receive value </summary>
    public Variable leftValueOut;
    [Parameter( VariableType.In, typeof( Single ), Name = "rightValue" )]
    /// <summary> Parameter, used to pass value </summary>
    public Variable rightValueIn;
    [Parameter( VariableType.Out, typeof( Single ), Name = "rightValue" )]
    /// <summary> Parameter, used to receive value </summary>
    public Variable rightValueOut;
    [Parameter( VariableType.Out, typeof( Single ), Name = "result" )]
    /// <summary> Return value. Type: Single </summary>
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      // Only the "Exit" output is registered, and every entry leaves through it.
      RegisterOutputTrigger( "Exit" );
    }

    [EntryTrigger]
    
    public void In() 
    {
      // All three numbers must be stored as Single, otherwise the cast fails before anything is
      // passed on. Feed result back into value on the next call so the handle keeps its position.
      result.Value = UnityEngine.GUI.HorizontalSlider( (UnityEngine.Rect) positionIn.Value, (Single) valueIn.Value, (Single) leftValueIn.Value, (Single) rightValueIn.Value );

      // The outputs echo the inputs unchanged, so "value" holds the old value. Read the slider's
      // new value from result.
      positionOut.Value = positionIn.Value;
      valueOut.Value = valueIn.Value;
      leftValueOut.Value = leftValueIn.Value;
      rightValueOut.Value = rightValueIn.Value;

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
