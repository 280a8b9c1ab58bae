/*
 * Exposes single properties of UnityEngine.Time and of TextMesh components as visual logic blocks,
 * one class for each read or write. The Time getters have no entry trigger. Each one publishes a
 * Variable whose value a handler fills in from the live Time property, and
 * ParameterEventsAttribute names that handler. The Time setters and every TextMesh block work
 * through an In entry trigger, after OnInitializeDefaultData has registered their output triggers.
 * The TextMesh blocks first turn TextMeshIn into a TextMesh and fire Error with a message when
 * that fails. Otherwise they read or write the property and call ActivateTrigger; setters also
 * hand the same component on through TextMeshOut, so several setters can edit one mesh in a chain.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Time = UnityEngine.Time;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// A read-only block with no entry or output triggers: smoothDeltaTime gets its value only from the
/// handler below, at the moment the variable is queried.
/// </summary>
[VisualLogicBlockAttribute("smoothDeltaTime", "UnityEngine/Time", ParentName="Time Get")]
[VisualLogicBlockDescriptionAttribute("Return smoothDeltaTime (Single) property of Time")]
public class TimesmoothDeltaTimeGet: LogicBlock
{
    
    
    /// <summary>
    /// The delegate is found by this string, so it must match the handler's method name exactly.
    /// Renaming one without the other cuts the variable off from its value.
    /// </summary>
    [ParameterEventsAttribute(OnGetValueDelegate="smoothDeltaTimeOut_onGetValue")]
    public Variable smoothDeltaTime;
    
    public void smoothDeltaTimeOut_onGetValue(VariableEventArgs args)
    {
        // Read fresh on every query, so two reads in different frames can return different values.
        // smoothDeltaTime is Unity's smoothed per-frame delta, in seconds.
        args.variableValue = Time.smoothDeltaTime;
    }
}

[VisualLogicBlockAttribute("timeScale", "UnityEngine/Time", ParentName="Time Get")]
[VisualLogicBlockDescriptionAttribute("Return timeScale (Single) property of Time")]
public class TimetimeScaleGet: LogicBlock
{
    
    
    [ParameterEventsAttribute(OnGetValueDelegate="timeScaleOut_onGetValue")]
    public Variable timeScale;
    
    public void timeScaleOut_onGetValue(VariableEventArgs args)
    {
        // A live read of the global scale. 1 is normal speed, 0.5 makes scaled time advance at
        // half rate, and 0 stops it.
        args.variableValue = Time.timeScale;
    }
}

[VisualLogicBlockAttribute("timeScale", "UnityEngine/Time", ParentName="Time Set")]
[VisualLogicBlockDescriptionAttribute("Sets timeScale (Single) property of Time")]
public class TimetimeScaleSet: LogicBlock
{
    
    /// <summary>
    /// Read only when In fires, so whatever value is wired in at that moment is the one applied.
    /// </summary>
    public Variable timeScale;
    
    public override void OnInitializeDefaultData()
    {
        // Only Exit is registered, with no Error trigger, so a cast that fails in In throws out of
        // the method instead of being routed to a trigger.
        RegisterOutputTrigger("Exit");
    }
    
    [EntryTriggerAttribute()]
    public void In()
    {
        // The cast expects the stored value to be a float. The assignment happens before any
        // trigger fires, so blocks run from the triggers already see the new scale. For example,
        // writing 0.5 halves Time.deltaTime from then on.
        Time.timeScale = ((float)(this.timeScale.Value));
        // ActivateTrigger is called with no name, after the new scale is in place.
        ActivateTrigger();
        // Custom triggers fire after the default one, so they also run with the updated timeScale.
        ActivateCustomTriggers();
    }
    
    /// <summary>
    /// Returning true opts this block into the custom triggers that In fires through
    /// ActivateCustomTriggers.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}

[VisualLogicBlockAttribute("frameCount", "UnityEngine/Time", ParentName="Time Get")]
[VisualLogicBlockDescriptionAttribute("Return frameCount (Int32) property of Time")]
public class TimeframeCountGet: LogicBlock
{
    
    
    [ParameterEventsAttribute(OnGetValueDelegate="frameCountOut_onGetValue")]
    public Variable frameCount;
    
    public void frameCountOut_onGetValue(VariableEventArgs args)
    {
        // An Int32 counter of frames, read at query time; repeated reads within one frame return
        // the same number.
        args.variableValue = Time.frameCount;
    }
}

[VisualLogicBlockAttribute("renderedFrameCount", "UnityEngine/Time", ParentName="Time Get")]
[VisualLogicBlockDescriptionAttribute("Return renderedFrameCount (Int32) property of Time")]
public class TimerenderedFrameCountGet: LogicBlock
{
    
    
    [ParameterEventsAttribute(OnGetValueDelegate="renderedFrameCountOut_onGetValue")]
    public Variable renderedFrameCount;
    
    public void renderedFrameCountOut_onGetValue(VariableEventArgs args)
    {
        // Counts rendered frames, which Unity tracks apart from frameCount, so the two values can
        // differ.
        args.variableValue = Time.renderedFrameCount;
    }
}

[VisualLogicBlockAttribute("realtimeSinceStartup", "UnityEngine/Time", ParentName="Time Get")]
[VisualLogicBlockDescriptionAttribute("Return realtimeSinceStartup (Single) property of Time")]
public class TimerealtimeSinceStartupGet: LogicBlock
{
    
    
    [ParameterEventsAttribute(OnGetValueDelegate="realtimeSinceStartupOut_onGetValue")]
    public Variable realtimeSinceStartup;
    
    public void realtimeSinceStartupOut_onGetValue(VariableEventArgs args)
    {
        // Real time in seconds that ignores timeScale, so it keeps growing even while the game is
        // paused with timeScale 0.
        args.variableValue = Time.realtimeSinceStartup;
    }
}

[VisualLogicBlockAttribute("captureFramerate", "UnityEngine/Time", ParentName="Time Get")]
[VisualLogicBlockDescriptionAttribute("Return captureFramerate (Int32) property of Time")]
public class TimecaptureFramerateGet: LogicBlock
{
    
    
    [ParameterEventsAttribute(OnGetValueDelegate="captureFramerateOut_onGetValue")]
    public Variable captureFramerate;
    
    public void captureFramerateOut_onGetValue(VariableEventArgs args)
    {
        // A value of 0 means capture mode is off and time follows the real clock.
        args.variableValue = Time.captureFramerate;
    }
}

[VisualLogicBlockAttribute("captureFramerate", "UnityEngine/Time", ParentName="Time Set")]
[VisualLogicBlockDescriptionAttribute("Sets captureFramerate (Int32) property of Time")]
public class TimecaptureFramerateSet: LogicBlock
{
    
    /// <summary>
    /// Read as an Int32 when In fires.
    /// </summary>
    public Variable captureFramerate;
    
    public override void OnInitializeDefaultData()
    {
        // As with the timeScale setter, Exit is the only trigger registered, so a failing cast in
        // In surfaces as an exception.
        RegisterOutputTrigger("Exit");
    }
    
    [EntryTriggerAttribute()]
    public void In()
    {
        // With 30, each frame advances game time by exactly 1/30 s (about 0.033 s) however long
        // the frame really takes; 0 switches this off. The cast expects an int.
        Time.captureFramerate = ((int)(this.captureFramerate.Value));
        // Fires only after the new rate has been written.
        ActivateTrigger();
        // Custom triggers follow the default trigger, in the same order as the timeScale setter.
        ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers()
    {
        // Enables the custom triggers fired by ActivateCustomTriggers in In.
        return true;
    }
}

[VisualLogicBlockAttribute("text", "UnityEngine/TextMesh", ParentName="TextMesh Get")]
[VisualLogicBlockDescriptionAttribute("Return text (String) property of TextMesh")]
public class TextMeshtextGet: LogicBlock
{
    
    /// <summary>
    /// Expected to hold a TextMesh component. A null value or any other type takes the Error path
    /// in In.
    /// </summary>
    public Variable TextMeshIn;
    
    /// <summary>
    /// Declared as an Out String named text, which is how the editor labels this port.
    /// </summary>
    [ParameterAttribute(VariableType.Out, typeof(String), Name="text")]
    public Variable textOut;
    
    /// <summary>
    /// Written only on the Error path. On success it is left unchanged, so it may still hold a
    /// message from an earlier failed run.
    /// </summary>
    [ParameterAttribute(VariableType.Out, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        // Both triggers must be registered before In can fire them, because Error is fired by
        // name.
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTriggerAttribute()]
    public void In()
    {
        // A constant true that is only compared with result below.
        bool condition = true;
        // The as cast gives null instead of throwing on a wrong type, so a missing input and a
        // wrong-typed input both end up on the same null path.
        UnityEngine.TextMesh conditionvalue = (TextMeshIn.Value as UnityEngine.TextMesh);
        // UnityEngine.Object overloads !=, so a TextMesh whose object has been destroyed also
        // counts as null here and goes to Error.
        bool result = (conditionvalue != null);
        if ((result == false))
        {
            // The message is set before the trigger, so blocks wired to Error can read it right
            // away.
            errorMessage.Value = "TextMesh is NULL";
            ActivateTrigger("Error");
        }
        else
        {
            // Only reached when result is true, and condition is always true, so this branch runs
            // for every usable TextMesh.
            if ((result == condition))
            {
                // Stores the string that the mesh holds right now. Later edits to the mesh do not
                // change textOut until In runs again.
                this.textOut.Value = conditionvalue.text;
                // Fired after textOut has been written, so blocks that follow read the current
                // text.
                ActivateTrigger();
            }
        }
    }
}

[VisualLogicBlockAttribute("text", "UnityEngine/TextMesh", ParentName="TextMesh Set")]
[VisualLogicBlockDescriptionAttribute("Sets text (String) property of TextMesh")]
public class TextMeshtextSet: LogicBlock
{
    
    /// <summary>
    /// The target component. The block changes it in place and does not copy it.
    /// </summary>
    public Variable TextMeshIn;
    
    /// <summary>
    /// Read as a string when In fires. A null value casts to null rather than throwing.
    /// </summary>
    [ParameterAttribute(VariableType.In, typeof(String), Name="text")]
    public Variable textIn;
    
    /// <summary>
    /// Receives the same component instance that was edited, not a copy.
    /// </summary>
    public Variable TextMeshOut;
    
    [ParameterAttribute(VariableType.Out, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTriggerAttribute()]
    public void In()
    {
        bool condition = true;
        UnityEngine.TextMesh conditionvalue = (TextMeshIn.Value as UnityEngine.TextMesh);
        bool result = (conditionvalue != null);
        if ((result == false))
        {
            // Same failure path as the getter: the text is left untouched and TextMeshOut is not
            // written.
            errorMessage.Value = "TextMesh is NULL";
            ActivateTrigger("Error");
        }
        else
        {
            if ((result == condition))
            {
                // The text is changed before the output and trigger, so anything triggered next
                // sees the new text.
                conditionvalue.text = ((string)(this.textIn.Value));
                // Passing the same reference on lets a chain such as text then fontSize edit one
                // mesh without rewiring the input each time.
                this.TextMeshOut.Value = conditionvalue;
                ActivateTrigger();
            }
        }
    }
}

[VisualLogicBlockAttribute("font", "UnityEngine/TextMesh", ParentName="TextMesh Get")]
[VisualLogicBlockDescriptionAttribute("Return font (Font) property of TextMesh")]
public class TextMeshfontGet: LogicBlock
{
    
    public Variable TextMeshIn;
    
    /// <summary>
    /// Holds the Font reference itself, so it points at the same asset the mesh uses.
    /// </summary>
    public Variable fontOut;
    
    [ParameterAttribute(VariableType.Out, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTriggerAttribute()]
    public void In()
    {
        bool condition = true;
        UnityEngine.TextMesh conditionvalue = (TextMeshIn.Value as UnityEngine.TextMesh);
        bool result = (conditionvalue != null);
        if ((result == false))
        {
            errorMessage.Value = "TextMesh is NULL";
            ActivateTrigger("Error");
        }
        else
        {
            if ((result == condition))
            {
                // If the mesh has no font assigned, fontOut receives null.
                this.fontOut.Value = conditionvalue.font;
                ActivateTrigger();
            }
        }
    }
}

[VisualLogicBlockAttribute("font", "UnityEngine/TextMesh", ParentName="TextMesh Set")]
[VisualLogicBlockDescriptionAttribute("Sets font (Font) property of TextMesh")]
public class TextMeshfontSet: LogicBlock
{
    
    public Variable TextMeshIn;
    
    /// <summary>
    /// Read when In fires and cast to UnityEngine.Font; a null value gets through the cast as null.
    /// </summary>
    public Variable fontIn;
    
    public Variable TextMeshOut;
    
    [ParameterAttribute(VariableType.Out, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTriggerAttribute()]
    public void In()
    {
        bool condition = true;
        UnityEngine.TextMesh conditionvalue = (TextMeshIn.Value as UnityEngine.TextMesh);
        bool result = (conditionvalue != null);
        if ((result == false))
        {
            errorMessage.Value = "TextMesh is NULL";
            ActivateTrigger("Error");
        }
        else
        {
            if ((result == condition))
            {
                // The font is assigned before TextMeshOut and the trigger, in the same order as
                // the other setters.
                conditionvalue.font = ((UnityEngine.Font)(this.fontIn.Value));
                // The caller gets back the same mesh it passed in, now using the new font.
                this.TextMeshOut.Value = conditionvalue;
                ActivateTrigger();
            }
        }
    }
}

[VisualLogicBlockAttribute("fontSize", "UnityEngine/TextMesh", ParentName="TextMesh Get")]
[VisualLogicBlockDescriptionAttribute("Return fontSize (Int32) property of TextMesh")]
public class TextMeshfontSizeGet: LogicBlock
{
    
    public Variable TextMeshIn;
    
    /// <summary>
    /// Receives the mesh's Int32 font size.
    /// </summary>
    public Variable fontsizeOut;
    
    [ParameterAttribute(VariableType.Out, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTriggerAttribute()]
    public void In()
    {
        bool condition = true;
        UnityEngine.TextMesh conditionvalue = (TextMeshIn.Value as UnityEngine.TextMesh);
        bool result = (conditionvalue != null);
        if ((result == false))
        {
            errorMessage.Value = "TextMesh is NULL";
            ActivateTrigger("Error");
        }
        else
        {
            if ((result == condition))
            {
                // Reports what is stored. For TextMesh, 0 means the font's default size is used,
                // so 0 does not mean zero-height text.
                this.fontsizeOut.Value = conditionvalue.fontSize;
                ActivateTrigger();
            }
        }
    }
}

[VisualLogicBlockAttribute("fontSize", "UnityEngine/TextMesh", ParentName="TextMesh Set")]
[VisualLogicBlockDescriptionAttribute("Sets fontSize (Int32) property of TextMesh")]
public class TextMeshfontSizeSet: LogicBlock
{
    
    public Variable TextMeshIn;
    
    /// <summary>
    /// Read as an int when In fires.
    /// </summary>
    public Variable fontSizeIn;
    
    public Variable TextMeshOut;
    
    [ParameterAttribute(VariableType.Out, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTriggerAttribute()]
    public void In()
    {
        bool condition = true;
        UnityEngine.TextMesh conditionvalue = (TextMeshIn.Value as UnityEngine.TextMesh);
        bool result = (conditionvalue != null);
        if ((result == false))
        {
            errorMessage.Value = "TextMesh is NULL";
            ActivateTrigger("Error");
        }
        else
        {
            if ((result == condition))
            {
                // Example: writing 0 makes the mesh fall back to its font's default size, and
                // writing 24 asks for 24. The cast throws if the stored value is not an int.
                conditionvalue.fontSize = ((int)(this.fontSizeIn.Value));
                this.TextMeshOut.Value = conditionvalue;
                ActivateTrigger();
            }
        }
    }
}

[VisualLogicBlockAttribute("fontStyle", "UnityEngine/TextMesh", ParentName="TextMesh Get")]
[VisualLogicBlockDescriptionAttribute("Return fontStyle (FontStyle) property of TextMesh")]
public class TextMeshfontStyleGet: LogicBlock
{
    
    public Variable TextMeshIn;
    
    /// <summary>
    /// Receives the mesh's FontStyle enum value.
    /// </summary>
    public Variable fontstyleOut;
    
    [ParameterAttribute(VariableType.Out, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTriggerAttribute()]
    public void In()
    {
        bool condition = true;
        UnityEngine.TextMesh conditionvalue = (TextMeshIn.Value as UnityEngine.TextMesh);
        bool result = (conditionvalue != null);
        if ((result == false))
        {
            errorMessage.Value = "TextMesh is NULL";
            ActivateTrigger("Error");
        }
        else
        {
            if ((result == condition))
            {
                // The enum value is stored as it is, so blocks further on receive a FontStyle and
                // not an int.
                this.fontstyleOut.Value = conditionvalue.fontStyle;
                ActivateTrigger();
            }
        }
    }
}

[VisualLogicBlockAttribute("fontStyle", "UnityEngine/TextMesh", ParentName="TextMesh Set")]
[VisualLogicBlockDescriptionAttribute("Sets fontStyle (FontStyle) property of TextMesh")]
public class TextMeshfontStyleSet: LogicBlock
{
    
    public Variable TextMeshIn;
    
    /// <summary>
    /// Expected to hold a FontStyle.
    /// </summary>
    public Variable fontStyleIn;
    
    public Variable TextMeshOut;
    
    [ParameterAttribute(VariableType.Out, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTriggerAttribute()]
    public void In()
    {
        bool condition = true;
        UnityEngine.TextMesh conditionvalue = (TextMeshIn.Value as UnityEngine.TextMesh);
        bool result = (conditionvalue != null);
        if ((result == false))
        {
            errorMessage.Value = "TextMesh is NULL";
            ActivateTrigger("Error");
        }
        else
        {
            if ((result == condition))
            {
                // A boxed FontStyle unboxes directly, and a boxed int also unboxes because the
                // enum's underlying type is int; for example, 2 becomes Italic.
                conditionvalue.fontStyle = ((UnityEngine.FontStyle)(this.fontStyleIn.Value));
                // Same reference as TextMeshIn, so further setters keep editing this mesh.
                this.TextMeshOut.Value = conditionvalue;
                ActivateTrigger();
            }
        }
    }
}

[VisualLogicBlockAttribute("offsetZ", "UnityEngine/TextMesh", ParentName="TextMesh Get")]
[VisualLogicBlockDescriptionAttribute("Return offsetZ (Single) property of TextMesh")]
public class TextMeshoffsetZGet: LogicBlock
{
    
    public Variable TextMeshIn;
    
    /// <summary>
    /// Receives the mesh's Single z offset.
    /// </summary>
    public Variable offsetzOut;
    
    [ParameterAttribute(VariableType.Out, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTriggerAttribute()]
    public void In()
    {
        bool condition = true;
        UnityEngine.TextMesh conditionvalue = (TextMeshIn.Value as UnityEngine.TextMesh);
        bool result = (conditionvalue != null);
        if ((result == false))
        {
            errorMessage.Value = "TextMesh is NULL";
            ActivateTrigger("Error");
        }
        else
        {
            if ((result == condition))
            {
                // The value is read at trigger time, not kept in sync afterwards.
                this.offsetzOut.Value = conditionvalue.offsetZ;
                ActivateTrigger();
            }
        }
    }
}

[VisualLogicBlockAttribute("offsetZ", "UnityEngine/TextMesh", ParentName="TextMesh Set")]
[VisualLogicBlockDescriptionAttribute("Sets offsetZ (Single) property of TextMesh")]
public class TextMeshoffsetZSet: LogicBlock
{
    
    public Variable TextMeshIn;
    
    /// <summary>
    /// Read as a float when In fires.
    /// </summary>
    public Variable offsetZIn;
    
    public Variable TextMeshOut;
    
    [ParameterAttribute(VariableType.Out, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTriggerAttribute()]
    public void In()
    {
        bool condition = true;
        UnityEngine.TextMesh conditionvalue = (TextMeshIn.Value as UnityEngine.TextMesh);
        bool result = (conditionvalue != null);
        if ((result == false))
        {
            errorMessage.Value = "TextMesh is NULL";
            ActivateTrigger("Error");
        }
        else
        {
            if ((result == condition))
            {
                // Shifts the text along its local z axis when it is drawn. The cast expects a
                // float, so an int or double value throws instead of being converted.
                conditionvalue.offsetZ = ((float)(this.offsetZIn.Value));
                this.TextMeshOut.Value = conditionvalue;
                ActivateTrigger();
            }
        }
    }
}

[VisualLogicBlockAttribute("alignment", "UnityEngine/TextMesh", ParentName="TextMesh Get")]
[VisualLogicBlockDescriptionAttribute("Return alignment (TextAlignment) property of TextMesh")]
public class TextMeshalignmentGet: LogicBlock
{
    
    public Variable TextMeshIn;
    
    /// <summary>
    /// Receives a TextAlignment that sets how lines line up with each other inside the text block,
    /// which is separate from anchor.
    /// </summary>
    public Variable alignmentOut;
    
    [ParameterAttribute(VariableType.Out, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTriggerAttribute()]
    public void In()
    {
        bool condition = true;
        UnityEngine.TextMesh conditionvalue = (TextMeshIn.Value as UnityEngine.TextMesh);
        bool result = (conditionvalue != null);
        if ((result == false))
        {
            errorMessage.Value = "TextMesh is NULL";
            ActivateTrigger("Error");
        }
        else
        {
            if ((result == condition))
            {
                // Stored as the enum value, ready for blocks that expect TextAlignment.
                this.alignmentOut.Value = conditionvalue.alignment;
                ActivateTrigger();
            }
        }
    }
}

[VisualLogicBlockAttribute("alignment", "UnityEngine/TextMesh", ParentName="TextMesh Set")]
[VisualLogicBlockDescriptionAttribute("Sets alignment (TextAlignment) property of TextMesh")]
public class TextMeshalignmentSet: LogicBlock
{
    
    public Variable TextMeshIn;
    
    /// <summary>
    /// Expected to hold a TextAlignment such as Left, Center or Right.
    /// </summary>
    public Variable alignmentIn;
    
    public Variable TextMeshOut;
    
    [ParameterAttribute(VariableType.Out, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTriggerAttribute()]
    public void In()
    {
        bool condition = true;
        UnityEngine.TextMesh conditionvalue = (TextMeshIn.Value as UnityEngine.TextMesh);
        bool result = (conditionvalue != null);
        if ((result == false))
        {
            errorMessage.Value = "TextMesh is NULL";
            ActivateTrigger("Error");
        }
        else
        {
            if ((result == condition))
            {
                // Example: Center centres each line against the widest line, while the block's
                // position relative to the transform still follows anchor.
                conditionvalue.alignment = ((UnityEngine.TextAlignment)(this.alignmentIn.Value));
                this.TextMeshOut.Value = conditionvalue;
                ActivateTrigger();
            }
        }
    }
}

[VisualLogicBlockAttribute("anchor", "UnityEngine/TextMesh", ParentName="TextMesh Get")]
[VisualLogicBlockDescriptionAttribute("Return anchor (TextAnchor) property of TextMesh")]
public class TextMeshanchorGet: LogicBlock
{
    
    public Variable TextMeshIn;
    
    /// <summary>
    /// Receives a TextAnchor naming the point of the text that sits on the transform's position.
    /// </summary>
    public Variable anchorOut;
    
    [ParameterAttribute(VariableType.Out, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTriggerAttribute()]
    public void In()
    {
        bool condition = true;
        UnityEngine.TextMesh conditionvalue = (TextMeshIn.Value as UnityEngine.TextMesh);
        bool result = (conditionvalue != null);
        if ((result == false))
        {
            errorMessage.Value = "TextMesh is NULL";
            ActivateTrigger("Error");
        }
        else
        {
            if ((result == condition))
            {
                // Read at trigger time, like the other TextMesh getters.
                this.anchorOut.Value = conditionvalue.anchor;
                ActivateTrigger();
            }
        }
    }
}

[VisualLogicBlockAttribute("anchor", "UnityEngine/TextMesh", ParentName="TextMesh Set")]
[VisualLogicBlockDescriptionAttribute("Sets anchor (TextAnchor) property of TextMesh")]
public class TextMeshanchorSet: LogicBlock
{
    
    public Variable TextMeshIn;
    
    /// <summary>
    /// Expected to hold a TextAnchor value.
    /// </summary>
    public Variable anchorIn;
    
    public Variable TextMeshOut;
    
    [ParameterAttribute(VariableType.Out, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTriggerAttribute()]
    public void In()
    {
        bool condition = true;
        UnityEngine.TextMesh conditionvalue = (TextMeshIn.Value as UnityEngine.TextMesh);
        bool result = (conditionvalue != null);
        if ((result == false))
        {
            errorMessage.Value = "TextMesh is NULL";
            ActivateTrigger("Error");
        }
        else
        {
            if ((result == condition))
            {
                // Example: MiddleCenter puts the middle of the text block on the object's
                // position, and UpperLeft puts its top-left corner there.
                conditionvalue.anchor = ((UnityEngine.TextAnchor)(this.anchorIn.Value));
                this.TextMeshOut.Value = conditionvalue;
                ActivateTrigger();
            }
        }
    }
}

[VisualLogicBlockAttribute("characterSize", "UnityEngine/TextMesh", ParentName="TextMesh Get")]
[VisualLogicBlockDescriptionAttribute("Return characterSize (Single) property of TextMesh")]
public class TextMeshcharacterSizeGet: LogicBlock
{
    
    public Variable TextMeshIn;
    
    /// <summary>
    /// Receives the mesh's Single character size.
    /// </summary>
    public Variable charactersizeOut;
    
    [ParameterAttribute(VariableType.Out, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTriggerAttribute()]
    public void In()
    {
        bool condition = true;
        UnityEngine.TextMesh conditionvalue = (TextMeshIn.Value as UnityEngine.TextMesh);
        bool result = (conditionvalue != null);
        if ((result == false))
        {
            errorMessage.Value = "TextMesh is NULL";
            ActivateTrigger("Error");
        }
        else
        {
            if ((result == condition))
            {
                // A plain read; 1 draws characters at their normal size.
                this.charactersizeOut.Value = conditionvalue.characterSize;
                ActivateTrigger();
            }
        }
    }
}

[VisualLogicBlockAttribute("characterSize", "UnityEngine/TextMesh", ParentName="TextMesh Set")]
[VisualLogicBlockDescriptionAttribute("Sets characterSize (Single) property of TextMesh")]
public class TextMeshcharacterSizeSet: LogicBlock
{
    
    public Variable TextMeshIn;
    
    /// <summary>
    /// Read as a float when In fires.
    /// </summary>
    public Variable characterSizeIn;
    
    public Variable TextMeshOut;
    
    [ParameterAttribute(VariableType.Out, typeof(String), Name="Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTriggerAttribute()]
    public void In()
    {
        bool condition = true;
        UnityEngine.TextMesh conditionvalue = (TextMeshIn.Value as UnityEngine.TextMesh);
        bool result = (conditionvalue != null);
        if ((result == false))
        {
            errorMessage.Value = "TextMesh is NULL";
            ActivateTrigger("Error");
        }
        else
        {
            if ((result == condition))
            {
                // Scales the characters drawn: 2 makes them twice as large as 1 and 0.5 makes them
                // half as large. The cast expects a float.
                conditionvalue.characterSize = ((float)(this.characterSizeIn.Value));
                // The edited mesh is passed on before the trigger, keeping the same write,
                // publish, fire order as every other setter here.
                this.TextMeshOut.Value = conditionvalue;
                ActivateTrigger();
            }
        }
    }
}
}
