/*
 * Wraps Unity's immediate-mode GUI slider and scrollbar calls as visual logic blocks, one class
 * per GUI overload. Each block waits for its entry trigger In, casts each input Variable's Value
 * to the type the GUI call expects, and stores the returned float in result. It then copies each
 * input unchanged to its matching output and fires its triggers. The blocks share no state; each
 * instance reads and writes only its own Variable fields. OnInitializeDefaultData registers the
 * Exit output trigger for the block.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// <para>HorizontalSlider</para><para>GUI.HorizontalSlider()</para><para></para><para>Input parameters:</para><para> - position (Rect)</para><para> - value (Single)</para><para> - leftValue (Single)</para><para> - rightValue (Single)</para><para> - slider (GUIStyle)</para><para> - thumb (GUIStyle)</para><para></para><para>Output parameters:</para><para> - position (Rect)</para><para> - value (Single)</para><para> - leftValue (Single)</para><para> - rightValue (Single)</para><para> - slider (GUIStyle)</para><para> - thumb (GUIStyle)</para><para> - result (Single)</para>
/// </summary>
[VisualLogicBlock("HorizontalSlider",
                  "UnityEngine/GUI",
                  ParentName = "GUI Do")]
[VisualLogicBlockDescription(@"GUI.HorizontalSlider()

Input parameters:
 - position (Rect)
 - value (Single)
 - leftValue (Single)
 - rightValue (Single)
 - slider (GUIStyle)
 - thumb (GUIStyle)

Output parameters:
 - position (Rect)
 - value (Single)
 - leftValue (Single)
 - rightValue (Single)
 - slider (GUIStyle)
 - thumb (GUIStyle)
 - result (Single)
")]
public class GUIHorizontalSliderDo1 : LogicBlock
{
    /// <summary>
    /// Rect the slider is drawn in; unlike the float and style inputs it has no Parameter
    /// attribute, yet In still casts its Value to Rect, so it must hold a Rect when In runs or the
    /// cast throws.
    /// </summary>
    public Variable positionIn;

    /// <summary>
    /// Receives the same Rect after the call, so a later block can draw beside or over this control
    /// without reading positionIn itself.
    /// </summary>
    public Variable positionOut;

    /// <summary>
    /// Current value handed to GUI.HorizontalSlider; the immediate-mode GUI keeps no value between
    /// calls, so the caller must feed result back into this input on the next call or a drag is
    /// lost.
    /// </summary>
    [Parameter(VariableType.In, typeof(float), Name = "value")]
    public Variable valueIn;

    /// <summary>
    /// Echoes valueIn, not the slider's new position: with valueIn 5 and a drag that returns 7,
    /// valueOut reads 5 while result reads 7.
    /// </summary>
    [Parameter(VariableType.Out, typeof(float), Name = "value")]
    public Variable valueOut;

    /// <summary>
    /// Value reported when the thumb sits at the left end of the track; rightValueIn gives the
    /// right end.
    /// </summary>
    [Parameter(VariableType.In, typeof(float), Name = "leftValue")]
    public Variable leftValueIn;

    [Parameter(VariableType.Out, typeof(float), Name = "leftValue")]
    public Variable leftValueOut;

    [Parameter(VariableType.In, typeof(float), Name = "rightValue")]
    public Variable rightValueIn;

    [Parameter(VariableType.Out, typeof(float), Name = "rightValue")]
    public Variable rightValueOut;

    /// <summary>
    /// Track and thumb styles, cast to GUIStyle and passed straight to Unity with no default
    /// applied here.
    /// </summary>
    [Parameter(VariableType.In, typeof(GUIStyle), Name = "slider")]
    public Variable sliderIn;

    [Parameter(VariableType.Out, typeof(GUIStyle), Name = "slider")]
    public Variable sliderOut;

    [Parameter(VariableType.In, typeof(GUIStyle), Name = "thumb")]
    public Variable thumbIn;

    [Parameter(VariableType.Out, typeof(GUIStyle), Name = "thumb")]
    public Variable thumbOut;

    /// <summary>
    /// Float returned by the GUI call; it is written before any pass-through output, so a failing
    /// call leaves the outputs from the previous run in place.
    /// </summary>
    [Parameter(VariableType.Out, typeof(float), Name = "result")]
    public Variable result;

    /// <summary>
    /// Registers the single output trigger named Exit when the block's default data is set up; In
    /// adds no further triggers.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    /// <summary>
    /// Order matters: the GUI call runs first, then the inputs are copied out, then triggers fire.
    /// An invalid cast or a throwing GUI call stops the method before any output is copied or any
    /// trigger fires.
    /// </summary>
    [EntryTrigger]
    public void In()
    {
        // Each explicit cast must match the runtime type held in Value; a Variable holding, say, a
        // boxed int instead of a float makes this line throw.
        result.Value = UnityEngine.GUI.HorizontalSlider((UnityEngine.Rect)positionIn.Value, (System.Single)valueIn.Value, (System.Single)leftValueIn.Value, (System.Single)rightValueIn.Value, (UnityEngine.GUIStyle)sliderIn.Value, (UnityEngine.GUIStyle)thumbIn.Value);

        // Copies each input to its output so blocks further down the chain can reuse the same
        // arguments without wiring back to the sources.
        positionOut.Value = positionIn.Value;
        valueOut.Value = valueIn.Value;
        leftValueOut.Value = leftValueIn.Value;
        rightValueOut.Value = rightValueIn.Value;
        sliderOut.Value = sliderIn.Value;
        thumbOut.Value = thumbIn.Value;

        // Triggers fire only after every output is written, so any block they start sees this
        // run's result and pass-through values.
        ActivateTrigger(); 
        ActivateCustomTriggers(); 
    }

    /// <summary>
    /// Returns true for every instance, so the block always reports that it uses custom triggers.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
        return true;
    }

}


/// <summary>
/// <para>VerticalSlider</para><para>GUI.VerticalSlider()</para><para></para><para>Input parameters:</para><para> - position (Rect)</para><para> - value (Single)</para><para> - topValue (Single)</para><para> - bottomValue (Single)</para><para></para><para>Output parameters:</para><para> - position (Rect)</para><para> - value (Single)</para><para> - topValue (Single)</para><para> - bottomValue (Single)</para><para> - result (Single)</para>
/// </summary>
[VisualLogicBlock("VerticalSlider",
                  "UnityEngine/GUI",
                  ParentName = "GUI Do")]
[VisualLogicBlockDescription(@"GUI.VerticalSlider()

Input parameters:
 - position (Rect)
 - value (Single)
 - topValue (Single)
 - bottomValue (Single)

Output parameters:
 - position (Rect)
 - value (Single)
 - topValue (Single)
 - bottomValue (Single)
 - result (Single)
")]
public class GUIVerticalSliderDo : LogicBlock
{
    /// <summary>
    /// Rect for the vertical slider; it has no Parameter attribute, but In casts its Value to Rect,
    /// so it must already hold one.
    /// </summary>
    public Variable positionIn;

    public Variable positionOut;

    /// <summary>
    /// Slider value before this call; feed result back here on the next call to keep what the user
    /// dragged.
    /// </summary>
    [Parameter(VariableType.In, typeof(float), Name = "value")]
    public Variable valueIn;

    [Parameter(VariableType.Out, typeof(float), Name = "value")]
    public Variable valueOut;

    /// <summary>
    /// Value reported at the top of the track, passed to GUI.VerticalSlider as its third argument.
    /// </summary>
    [Parameter(VariableType.In, typeof(float), Name = "topValue")]
    public Variable topValueIn;

    [Parameter(VariableType.Out, typeof(float), Name = "topValue")]
    public Variable topValueOut;

    /// <summary>
    /// Value reported at the bottom of the track; with top 0 and bottom 100, a thumb halfway down
    /// gives about 50 in result.
    /// </summary>
    [Parameter(VariableType.In, typeof(float), Name = "bottomValue")]
    public Variable bottomValueIn;

    [Parameter(VariableType.Out, typeof(float), Name = "bottomValue")]
    public Variable bottomValueOut;

    /// <summary>
    /// New slider value from GUI.VerticalSlider, assigned before the inputs are echoed.
    /// </summary>
    [Parameter(VariableType.Out, typeof(float), Name = "result")]
    public Variable result;

    /// <summary>
    /// Registers the Exit output trigger; this overload registers nothing else.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    /// <summary>
    /// Same flow as the styled overloads but without style arguments, so Unity draws the slider
    /// with its own default slider styles.
    /// </summary>
    [EntryTrigger]
    public void In()
    {
        // The casts unwrap each Value in the order GUI.VerticalSlider expects: Rect, then value,
        // top and bottom as floats.
        result.Value = UnityEngine.GUI.VerticalSlider((UnityEngine.Rect)positionIn.Value, (System.Single)valueIn.Value, (System.Single)topValueIn.Value, (System.Single)bottomValueIn.Value);

        // Pass-through copies; valueOut gets the value from before the call, not result.
        positionOut.Value = positionIn.Value;
        valueOut.Value = valueIn.Value;
        topValueOut.Value = topValueIn.Value;
        bottomValueOut.Value = bottomValueIn.Value;

        // Fired only after all outputs are set, so blocks they start read this run's values.
        ActivateTrigger(); 
        ActivateCustomTriggers(); 
    }

    /// <summary>
    /// Constant true, the same answer for every instance.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
        return true;
    }

}


/// <summary>
/// <para>VerticalSlider</para><para>GUI.VerticalSlider()</para><para></para><para>Input parameters:</para><para> - position (Rect)</para><para> - value (Single)</para><para> - topValue (Single)</para><para> - bottomValue (Single)</para><para> - slider (GUIStyle)</para><para> - thumb (GUIStyle)</para><para></para><para>Output parameters:</para><para> - position (Rect)</para><para> - value (Single)</para><para> - topValue (Single)</para><para> - bottomValue (Single)</para><para> - slider (GUIStyle)</para><para> - thumb (GUIStyle)</para><para> - result (Single)</para>
/// </summary>
[VisualLogicBlock("VerticalSlider",
                  "UnityEngine/GUI",
                  ParentName = "GUI Do")]
[VisualLogicBlockDescription(@"GUI.VerticalSlider()

Input parameters:
 - position (Rect)
 - value (Single)
 - topValue (Single)
 - bottomValue (Single)
 - slider (GUIStyle)
 - thumb (GUIStyle)

Output parameters:
 - position (Rect)
 - value (Single)
 - topValue (Single)
 - bottomValue (Single)
 - slider (GUIStyle)
 - thumb (GUIStyle)
 - result (Single)
")]
public class GUIVerticalSliderDo1 : LogicBlock
{
    /// <summary>
    /// Rect for this styled vertical slider; it is cast to Rect in In even though it carries no
    /// Parameter attribute.
    /// </summary>
    public Variable positionIn;

    public Variable positionOut;

    /// <summary>
    /// Value before the call; it is returned unchanged through valueOut while the moved value goes
    /// to result.
    /// </summary>
    [Parameter(VariableType.In, typeof(float), Name = "value")]
    public Variable valueIn;

    [Parameter(VariableType.Out, typeof(float), Name = "value")]
    public Variable valueOut;

    /// <summary>
    /// Value at the top end of the track; bottomValueIn gives the bottom end.
    /// </summary>
    [Parameter(VariableType.In, typeof(float), Name = "topValue")]
    public Variable topValueIn;

    [Parameter(VariableType.Out, typeof(float), Name = "topValue")]
    public Variable topValueOut;

    [Parameter(VariableType.In, typeof(float), Name = "bottomValue")]
    public Variable bottomValueIn;

    [Parameter(VariableType.Out, typeof(float), Name = "bottomValue")]
    public Variable bottomValueOut;

    /// <summary>
    /// Style for the track, cast to GUIStyle and passed to Unity as given.
    /// </summary>
    [Parameter(VariableType.In, typeof(GUIStyle), Name = "slider")]
    public Variable sliderIn;

    [Parameter(VariableType.Out, typeof(GUIStyle), Name = "slider")]
    public Variable sliderOut;

    /// <summary>
    /// Style for the draggable thumb, passed as the last argument of the call.
    /// </summary>
    [Parameter(VariableType.In, typeof(GUIStyle), Name = "thumb")]
    public Variable thumbIn;

    [Parameter(VariableType.Out, typeof(GUIStyle), Name = "thumb")]
    public Variable thumbOut;

    /// <summary>
    /// Float returned by the six-argument GUI.VerticalSlider.
    /// </summary>
    [Parameter(VariableType.Out, typeof(float), Name = "result")]
    public Variable result;

    /// <summary>
    /// Registers the Exit output trigger used by this block.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    /// <summary>
    /// Calls the styled overload, then echoes all six inputs, then fires triggers; a cast failure
    /// stops it before any output changes.
    /// </summary>
    [EntryTrigger]
    public void In()
    {
        // Argument order follows GUI.VerticalSlider: Rect, value, top, bottom, slider style, thumb
        // style.
        result.Value = UnityEngine.GUI.VerticalSlider((UnityEngine.Rect)positionIn.Value, (System.Single)valueIn.Value, (System.Single)topValueIn.Value, (System.Single)bottomValueIn.Value, (UnityEngine.GUIStyle)sliderIn.Value, (UnityEngine.GUIStyle)thumbIn.Value);

        positionOut.Value = positionIn.Value;
        valueOut.Value = valueIn.Value;
        topValueOut.Value = topValueIn.Value;
        bottomValueOut.Value = bottomValueIn.Value;
        // The style outputs pass along the same style objects that were handed in.
        sliderOut.Value = sliderIn.Value;
        thumbOut.Value = thumbIn.Value;

        // Triggers run after result and every pass-through output are set.
        ActivateTrigger(); 
        ActivateCustomTriggers(); 
    }

    /// <summary>
    /// Always true for this block.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
        return true;
    }

}


/// <summary>
/// <para>Slider</para><para>GUI.Slider()</para><para></para><para>Input parameters:</para><para> - position (Rect)</para><para> - value (Single)</para><para> - size (Single)</para><para> - start (Single)</para><para> - end (Single)</para><para> - slider (GUIStyle)</para><para> - thumb (GUIStyle)</para><para> - horiz (Boolean)</para><para> - id (Int32)</para><para></para><para>Output parameters:</para><para> - position (Rect)</para><para> - value (Single)</para><para> - size (Single)</para><para> - start (Single)</para><para> - end (Single)</para><para> - slider (GUIStyle)</para><para> - thumb (GUIStyle)</para><para> - horiz (Boolean)</para><para> - id (Int32)</para><para> - result (Single)</para>
/// </summary>
[VisualLogicBlock("Slider",
                  "UnityEngine/GUI",
                  ParentName = "GUI Do")]
[VisualLogicBlockDescription(@"GUI.Slider()

Input parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - start (Single)
 - end (Single)
 - slider (GUIStyle)
 - thumb (GUIStyle)
 - horiz (Boolean)
 - id (Int32)

Output parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - start (Single)
 - end (Single)
 - slider (GUIStyle)
 - thumb (GUIStyle)
 - horiz (Boolean)
 - id (Int32)
 - result (Single)
")]
public class GUISliderDo : LogicBlock
{
    /// <summary>
    /// Rect for the general slider; like startIn, endIn, horizIn and idIn it lacks a Parameter
    /// attribute but is still cast in In.
    /// </summary>
    public Variable positionIn;

    public Variable positionOut;

    /// <summary>
    /// Value before the call; GUI.Slider returns the moved value, which lands in result while
    /// valueOut keeps this one.
    /// </summary>
    [Parameter(VariableType.In, typeof(float), Name = "value")]
    public Variable valueIn;

    [Parameter(VariableType.Out, typeof(float), Name = "value")]
    public Variable valueOut;

    /// <summary>
    /// Size of the thumb along the track, passed as a float between value and start.
    /// </summary>
    [Parameter(VariableType.In, typeof(float), Name = "size")]
    public Variable sizeIn;

    [Parameter(VariableType.Out, typeof(float), Name = "size")]
    public Variable sizeOut;

    /// <summary>
    /// Start of the value range; cast to Single in In, so it must hold a float and not, for
    /// example, an int.
    /// </summary>
    public Variable startIn;

    public Variable startOut;

    /// <summary>
    /// End of the value range, cast to Single the same way as startIn.
    /// </summary>
    public Variable endIn;

    public Variable endOut;

    [Parameter(VariableType.In, typeof(GUIStyle), Name = "slider")]
    public Variable sliderIn;

    [Parameter(VariableType.Out, typeof(GUIStyle), Name = "slider")]
    public Variable sliderOut;

    [Parameter(VariableType.In, typeof(GUIStyle), Name = "thumb")]
    public Variable thumbIn;

    [Parameter(VariableType.Out, typeof(GUIStyle), Name = "thumb")]
    public Variable thumbOut;

    /// <summary>
    /// Cast to Boolean and passed as GUI.Slider's horiz argument; true draws a horizontal slider,
    /// false a vertical one.
    /// </summary>
    public Variable horizIn;

    public Variable horizOut;

    /// <summary>
    /// Control id passed to GUI.Slider; it must hold an Int32, since the cast in In unwraps exactly
    /// that type.
    /// </summary>
    public Variable idIn;

    public Variable idOut;

    /// <summary>
    /// Float returned by GUI.Slider.
    /// </summary>
    [Parameter(VariableType.Out, typeof(float), Name = "result")]
    public Variable result;

    /// <summary>
    /// Registers the Exit output trigger.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    /// <summary>
    /// The broadest wrapper: nine inputs cast and passed to GUI.Slider, then all nine copied out
    /// before the triggers fire.
    /// </summary>
    [EntryTrigger]
    public void In()
    {
        // The cast order matches GUI.Slider's parameters; a Value of the wrong type on any of the
        // nine inputs throws here and skips the rest of the method.
        result.Value = UnityEngine.GUI.Slider((UnityEngine.Rect)positionIn.Value, (System.Single)valueIn.Value, (System.Single)sizeIn.Value, (System.Single)startIn.Value, (System.Single)endIn.Value, (UnityEngine.GUIStyle)sliderIn.Value, (UnityEngine.GUIStyle)thumbIn.Value, (System.Boolean)horizIn.Value, (System.Int32)idIn.Value);

        positionOut.Value = positionIn.Value;
        valueOut.Value = valueIn.Value;
        sizeOut.Value = sizeIn.Value;
        startOut.Value = startIn.Value;
        endOut.Value = endIn.Value;
        sliderOut.Value = sliderIn.Value;
        thumbOut.Value = thumbIn.Value;
        // horizOut and idOut pass the orientation flag and control id through unchanged.
        horizOut.Value = horizIn.Value;
        idOut.Value = idIn.Value;

        // Triggers fire last, after all ten outputs including result are written.
        ActivateTrigger(); 
        ActivateCustomTriggers(); 
    }

    /// <summary>
    /// Returns true regardless of state.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
        return true;
    }

}


/// <summary>
/// <para>HorizontalScrollbar</para><para>GUI.HorizontalScrollbar()</para><para></para><para>Input parameters:</para><para> - position (Rect)</para><para> - value (Single)</para><para> - size (Single)</para><para> - leftValue (Single)</para><para> - rightValue (Single)</para><para></para><para>Output parameters:</para><para> - position (Rect)</para><para> - value (Single)</para><para> - size (Single)</para><para> - leftValue (Single)</para><para> - rightValue (Single)</para><para> - result (Single)</para>
/// </summary>
[VisualLogicBlockDescription(@"GUI.HorizontalScrollbar()

Input parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - leftValue (Single)
 - rightValue (Single)

Output parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - leftValue (Single)
 - rightValue (Single)
 - result (Single)
")]
[VisualLogicBlock("HorizontalScrollbar",
                  "UnityEngine/GUI",
                  ParentName = "GUI Do")]
public class GUIHorizontalScrollbarDo : LogicBlock
{
    /// <summary>
    /// Rect for the horizontal scrollbar; it has no Parameter attribute but is cast to Rect in In.
    /// </summary>
    public Variable positionIn;

    public Variable positionOut;

    /// <summary>
    /// Scroll position before the call; feed result back here on each call so the scrollbar keeps
    /// its position.
    /// </summary>
    [Parameter(VariableType.In, typeof(float), Name = "value")]
    public Variable valueIn;

    [Parameter(VariableType.Out, typeof(float), Name = "value")]
    public Variable valueOut;

    /// <summary>
    /// Visible span the scrollbar thumb represents; with left 0, right 100 and size 10, the thumb
    /// covers a tenth of the track.
    /// </summary>
    [Parameter(VariableType.In, typeof(float), Name = "size")]
    public Variable sizeIn;

    [Parameter(VariableType.Out, typeof(float), Name = "size")]
    public Variable sizeOut;

    /// <summary>
    /// Value at the left end of the scrollbar; rightValueIn is the value at the right end.
    /// </summary>
    [Parameter(VariableType.In, typeof(float), Name = "leftValue")]
    public Variable leftValueIn;

    [Parameter(VariableType.Out, typeof(float), Name = "leftValue")]
    public Variable leftValueOut;

    [Parameter(VariableType.In, typeof(float), Name = "rightValue")]
    public Variable rightValueIn;

    [Parameter(VariableType.Out, typeof(float), Name = "rightValue")]
    public Variable rightValueOut;

    /// <summary>
    /// Scroll value returned by GUI.HorizontalScrollbar.
    /// </summary>
    [Parameter(VariableType.Out, typeof(float), Name = "result")]
    public Variable result;

    /// <summary>
    /// Registers the Exit output trigger.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    /// <summary>
    /// Calls the unstyled scrollbar overload, echoes its five inputs, then fires triggers.
    /// </summary>
    [EntryTrigger]
    public void In()
    {
        // Five arguments in Unity's order: Rect, value, size, left, right.
        result.Value = UnityEngine.GUI.HorizontalScrollbar((UnityEngine.Rect)positionIn.Value, (System.Single)valueIn.Value, (System.Single)sizeIn.Value, (System.Single)leftValueIn.Value, (System.Single)rightValueIn.Value);

        positionOut.Value = positionIn.Value;
        valueOut.Value = valueIn.Value;
        sizeOut.Value = sizeIn.Value;
        leftValueOut.Value = leftValueIn.Value;
        rightValueOut.Value = rightValueIn.Value;

        // Outputs are complete before any trigger runs.
        ActivateTrigger(); 
        ActivateCustomTriggers(); 
    }

    /// <summary>
    /// Constant true.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
        return true;
    }

}


/// <summary>
/// <para>HorizontalScrollbar</para><para>GUI.HorizontalScrollbar()</para><para></para><para>Input parameters:</para><para> - position (Rect)</para><para> - value (Single)</para><para> - size (Single)</para><para> - leftValue (Single)</para><para> - rightValue (Single)</para><para> - style (GUIStyle)</para><para></para><para>Output parameters:</para><para> - position (Rect)</para><para> - value (Single)</para><para> - size (Single)</para><para> - leftValue (Single)</para><para> - rightValue (Single)</para><para> - style (GUIStyle)</para><para> - result (Single)</para>
/// </summary>
[VisualLogicBlock("HorizontalScrollbar",
                  "UnityEngine/GUI",
                  ParentName = "GUI Do")]
[VisualLogicBlockDescription(@"GUI.HorizontalScrollbar()

Input parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - leftValue (Single)
 - rightValue (Single)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - leftValue (Single)
 - rightValue (Single)
 - style (GUIStyle)
 - result (Single)
")]
public class GUIHorizontalScrollbarDo1 : LogicBlock
{
    /// <summary>
    /// Rect for the styled horizontal scrollbar, cast in In despite having no Parameter attribute.
    /// </summary>
    public Variable positionIn;

    public Variable positionOut;

    [Parameter(VariableType.In, typeof(float), Name = "value")]
    public Variable valueIn;

    [Parameter(VariableType.Out, typeof(float), Name = "value")]
    public Variable valueOut;

    /// <summary>
    /// Thumb span in the same units as leftValueIn and rightValueIn.
    /// </summary>
    [Parameter(VariableType.In, typeof(float), Name = "size")]
    public Variable sizeIn;

    [Parameter(VariableType.Out, typeof(float), Name = "size")]
    public Variable sizeOut;

    [Parameter(VariableType.In, typeof(float), Name = "leftValue")]
    public Variable leftValueIn;

    [Parameter(VariableType.Out, typeof(float), Name = "leftValue")]
    public Variable leftValueOut;

    [Parameter(VariableType.In, typeof(float), Name = "rightValue")]
    public Variable rightValueIn;

    [Parameter(VariableType.Out, typeof(float), Name = "rightValue")]
    public Variable rightValueOut;

    /// <summary>
    /// Single style for the scrollbar, passed as the sixth argument to GUI.HorizontalScrollbar.
    /// </summary>
    [Parameter(VariableType.In, typeof(GUIStyle), Name = "style")]
    public Variable styleIn;

    /// <summary>
    /// Receives the same style that came in, for reuse by later blocks.
    /// </summary>
    [Parameter(VariableType.Out, typeof(GUIStyle), Name = "style")]
    public Variable styleOut;

    [Parameter(VariableType.Out, typeof(float), Name = "result")]
    public Variable result;

    /// <summary>
    /// Registers the Exit output trigger.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    /// <summary>
    /// Styled variant of the horizontal scrollbar block; the flow is unchanged, with one extra
    /// style passed through.
    /// </summary>
    [EntryTrigger]
    public void In()
    {
        // The style cast comes last, after the four floats, matching GUI.HorizontalScrollbar's
        // parameter order.
        result.Value = UnityEngine.GUI.HorizontalScrollbar((UnityEngine.Rect)positionIn.Value, (System.Single)valueIn.Value, (System.Single)sizeIn.Value, (System.Single)leftValueIn.Value, (System.Single)rightValueIn.Value, (UnityEngine.GUIStyle)styleIn.Value);

        positionOut.Value = positionIn.Value;
        valueOut.Value = valueIn.Value;
        sizeOut.Value = sizeIn.Value;
        leftValueOut.Value = leftValueIn.Value;
        rightValueOut.Value = rightValueIn.Value;
        styleOut.Value = styleIn.Value;

        // Fired after all seven outputs are written.
        ActivateTrigger(); 
        ActivateCustomTriggers(); 
    }

    /// <summary>
    /// Always true.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
        return true;
    }

}


/// <summary>
/// <para>VerticalScrollbar</para><para>GUI.VerticalScrollbar()</para><para></para><para>Input parameters:</para><para> - position (Rect)</para><para> - value (Single)</para><para> - size (Single)</para><para> - topValue (Single)</para><para> - bottomValue (Single)</para><para></para><para>Output parameters:</para><para> - position (Rect)</para><para> - value (Single)</para><para> - size (Single)</para><para> - topValue (Single)</para><para> - bottomValue (Single)</para><para> - result (Single)</para>
/// </summary>
[VisualLogicBlockDescription(@"GUI.VerticalScrollbar()

Input parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - topValue (Single)
 - bottomValue (Single)

Output parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - topValue (Single)
 - bottomValue (Single)
 - result (Single)
")]
[VisualLogicBlock("VerticalScrollbar",
                  "UnityEngine/GUI",
                  ParentName = "GUI Do")]
public class GUIVerticalScrollbarDo : LogicBlock
{
    /// <summary>
    /// Rect for the vertical scrollbar, cast to Rect in In.
    /// </summary>
    public Variable positionIn;

    public Variable positionOut;

    /// <summary>
    /// Scroll position before the call; result carries the updated one.
    /// </summary>
    [Parameter(VariableType.In, typeof(float), Name = "value")]
    public Variable valueIn;

    [Parameter(VariableType.Out, typeof(float), Name = "value")]
    public Variable valueOut;

    /// <summary>
    /// Visible span represented by the thumb, in the same units as topValueIn and bottomValueIn.
    /// </summary>
    [Parameter(VariableType.In, typeof(float), Name = "size")]
    public Variable sizeIn;

    [Parameter(VariableType.Out, typeof(float), Name = "size")]
    public Variable sizeOut;

    /// <summary>
    /// Value at the top of the scrollbar; bottomValueIn is the value at the bottom.
    /// </summary>
    [Parameter(VariableType.In, typeof(float), Name = "topValue")]
    public Variable topValueIn;

    [Parameter(VariableType.Out, typeof(float), Name = "topValue")]
    public Variable topValueOut;

    [Parameter(VariableType.In, typeof(float), Name = "bottomValue")]
    public Variable bottomValueIn;

    [Parameter(VariableType.Out, typeof(float), Name = "bottomValue")]
    public Variable bottomValueOut;

    /// <summary>
    /// Scroll value returned by GUI.VerticalScrollbar.
    /// </summary>
    [Parameter(VariableType.Out, typeof(float), Name = "result")]
    public Variable result;

    /// <summary>
    /// Registers the Exit output trigger.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    /// <summary>
    /// Unstyled vertical scrollbar: call Unity, echo the five inputs, fire triggers, in that order.
    /// </summary>
    [EntryTrigger]
    public void In()
    {
        // Arguments follow GUI.VerticalScrollbar's order: Rect, value, size, top, bottom.
        result.Value = UnityEngine.GUI.VerticalScrollbar((UnityEngine.Rect)positionIn.Value, (System.Single)valueIn.Value, (System.Single)sizeIn.Value, (System.Single)topValueIn.Value, (System.Single)bottomValueIn.Value);

        positionOut.Value = positionIn.Value;
        valueOut.Value = valueIn.Value;
        sizeOut.Value = sizeIn.Value;
        topValueOut.Value = topValueIn.Value;
        bottomValueOut.Value = bottomValueIn.Value;

        // Triggers run only after every output, result included, holds this run's value.
        ActivateTrigger(); 
        ActivateCustomTriggers(); 
    }

    /// <summary>
    /// Returns true for every instance.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
        return true;
    }

}
}
