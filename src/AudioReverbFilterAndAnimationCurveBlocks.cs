/*
 * Wraps several Unity APIs as visual-logic blocks: BroadcastMessage and GetInstanceID on an
 * AudioReverbFilter, plus property access, construction, sampling and key insertion on
 * AnimationCurve. Each block registers its output triggers in OnInitializeDefaultData and then
 * does its work when its EntryTrigger method In runs. In reads the Variable inputs, casts them to
 * Unity types, calls the API, writes results and echoed inputs to output Variables, and activates
 * a trigger. Blocks that work on an instance check it first; when it is missing they set the error
 * message and fire Error instead of calling Unity. The two static factory blocks need no instance,
 * register only Exit, and also fire custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// This variant takes a method name and one argument, and passes the argument to each method
    /// that receives the broadcast. Like the other AudioReverbFilter blocks here, it is marked
    /// Obsolete, so C# code that references the class gets a compiler warning.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do")]
    [VisualLogicBlockDescription(@"AudioReverbFilter.BroadcastMessage()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [Obsolete]
    public class AudioReverbFilterBroadcastMessageDo1 : LogicBlock
    {
        /// <summary>
        /// Holds the target filter. It is read with an as-cast, so a value of any other type is
        /// treated the same as a missing one.
        /// </summary>
        public Variable AudioReverbFilterIn;

        /// <summary>
        /// Written only on the failure path. On success it keeps whatever value it held before.
        /// </summary>
        [Parameter(VariableType.OptionalOutput, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.OptionalInput, typeof(String), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.OptionalOutput, typeof(String), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.OptionalInput, typeof(object), Name = "parameter")]
        public Variable parameterIn;

        [Parameter(VariableType.OptionalOutput, typeof(object), Name = "parameter")]
        public Variable parameterOut;

        /// <summary>
        /// Set to the filter itself on success, because BroadcastMessage returns nothing. This lets
        /// the same filter feed a following block.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Registers both named triggers. The failure path in In fires Error by name.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as-cast yields null for a non-filter value. The == null test that follows uses
            // Unity's object equality, so a filter that has been destroyed also counts as missing.
            var t = AudioReverbFilterIn.Value as AudioReverbFilter;

            if (t == null)
            {
                // The message is written before Error fires so that blocks wired to Error can read
                // it. The return then skips the Unity call and every output.
                errorMessage.Value = "AudioReverbFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity invokes the named method on every MonoBehaviour of the filter's GameObject and
            // its children. If the input holds a non-string, the cast to String throws
            // InvalidCastException and none of the outputs below is written.
            t.BroadcastMessage((String) methodNameIn.Value, (object) parameterIn.Value);
            // Inputs are echoed to outputs only after the broadcast returns. For example,
            // methodName "Ping" reaches methodNameOut only when the call did not throw.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = t;
            // The parameterless call is the success path, in contrast to the named Error trigger
            // above.
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Same flow as the block above but with no argument, so receivers are called without a
    /// parameter.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do")]
    [VisualLogicBlockDescription(@"AudioReverbFilter.BroadcastMessage()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class AudioReverbFilterBroadcastMessageDo2 : LogicBlock
    {
        public Variable AudioReverbFilterIn;

        [Parameter(VariableType.OptionalOutput, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.OptionalInput, typeof(String), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.OptionalOutput, typeof(String), Name = "methodName")]
        public Variable methodNameOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var t = AudioReverbFilterIn.Value as AudioReverbFilter;

            if (t == null)
            {
                errorMessage.Value = "AudioReverbFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Only the method name is passed, so Unity applies its default options. Under that
            // default, RequireReceiver, an error is logged when no component has the method.
            t.BroadcastMessage((String) methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // As in the other broadcast blocks, result carries the filter rather than a return
            // value.
            result.Value = t;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// This variant passes an explicit SendMessageOptions value, which controls whether a missing
    /// receiver is reported.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do")]
    [VisualLogicBlockDescription(@"AudioReverbFilter.BroadcastMessage()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class AudioReverbFilterBroadcastMessageDo3 : LogicBlock
    {
        public Variable AudioReverbFilterIn;

        [Parameter(VariableType.OptionalOutput, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.OptionalInput, typeof(String), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.OptionalOutput, typeof(String), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Must hold a boxed SendMessageOptions, because the value is unboxed directly with no
        /// fallback.
        /// </summary>
        [Parameter(VariableType.OptionalInput, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.OptionalOutput, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var t = AudioReverbFilterIn.Value as AudioReverbFilter;

            if (t == null)
            {
                errorMessage.Value = "AudioReverbFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // If optionsIn.Value is empty, unboxing throws NullReferenceException. If it holds
            // another boxed type, such as a boxed long, unboxing throws InvalidCastException. In
            // both cases no outputs are written. With DontRequireReceiver, a method name that no
            // component implements is ignored without any message.
            t.BroadcastMessage((String) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Echoes the options so that later blocks in a chain can reuse the same setting.
            optionsOut.Value = optionsIn.Value;
            result.Value = t;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Returns Unity's integer instance ID for the filter.
    /// </summary>
    [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do")]
    [VisualLogicBlockDescription(@"AudioReverbFilter.GetInstanceID()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)

Output parameters:
 - result (Int32)
")]
    [Obsolete]
    public class AudioReverbFilterGetInstanceIDDo : LogicBlock
    {
        public Variable AudioReverbFilterIn;

        [Parameter(VariableType.OptionalOutput, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Unlike in the broadcast blocks, result here holds the ID itself, not the filter.
        /// </summary>
        [Parameter(VariableType.OptionalOutput, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var t = AudioReverbFilterIn.Value as AudioReverbFilter;

            if (t == null)
            {
                errorMessage.Value = "AudioReverbFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity keeps this ID unique among the objects loaded in the running session. It is
            // not meant to be stored and reused in a later session.
            result.Value = t.GetInstanceID();
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Getter for the keyframes of a curve. The read goes through Unity's keys property.
    /// </summary>
    [VisualLogicBlockAttribute("keys", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Get")]
    [VisualLogicBlockDescription("Return keys (Keyframe[]) property of AnimationCurve")]
    public class AnimationCurvekeysGet : LogicBlock
    {
        public Variable AnimationCurveIn;

        [Parameter(VariableType.OptionalOutput, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable keysOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // AnimationCurve is a plain reference type, so this null test catches only an empty
            // input or a value of another type.
            var t = AnimationCurveIn.Value as AnimationCurve;

            if (t == null)
            {
                errorMessage.Value = "AnimationCurve is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity returns a copy of the keyframes, so editing elements of keysOut does not
            // change the curve. To apply edits, write the array back with the keys Set block.
            keysOut.Value = t.keys;
            ActivateTrigger();
        }
    }

    [VisualLogicBlockAttribute("keys", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Set")]
    [VisualLogicBlockDescription("Sets keys (Keyframe[]) property of AnimationCurve")]
    public class AnimationCurvekeysSet : LogicBlock
    {
        public Variable AnimationCurveIn;

        /// <summary>
        /// Receives the same curve object that was modified, not a copy, so anything else holding
        /// that curve sees the new keys.
        /// </summary>
        public Variable AnimationCurveOut;

        [Parameter(VariableType.OptionalOutput, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable keysIn;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var t = AnimationCurveIn.Value as AnimationCurve;

            if (t == null)
            {
                errorMessage.Value = "AnimationCurve is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Assigning keys replaces every existing key at once. If the input is not a Keyframe
            // array, the cast throws InvalidCastException before the assignment, and the curve and
            // AnimationCurveOut are left untouched.
            t.keys = (Keyframe[]) keysIn.Value;
            AnimationCurveOut.Value = t;
            ActivateTrigger();
        }
    }

    [VisualLogicBlockAttribute("length", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Get")]
    [VisualLogicBlockDescription("Return length (Int32) property of AnimationCurve")]
    public class AnimationCurvelengthGet : LogicBlock
    {
        public Variable AnimationCurveIn;

        [Parameter(VariableType.OptionalOutput, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Receives the number of keys in the curve.
        /// </summary>
        public Variable lengthOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var t = AnimationCurveIn.Value as AnimationCurve;

            if (t == null)
            {
                errorMessage.Value = "AnimationCurve is NULL";
                ActivateTrigger("Error");
                return;
            }

            // For example, this is 2 for a curve built by the Linear or EaseInOut block and 0 for
            // a curve with no keys.
            lengthOut.Value = t.length;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Reads how the curve is extended for times before its first key.
    /// </summary>
    [VisualLogicBlockAttribute("preWrapMode", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Get")]
    [VisualLogicBlockDescription("Return preWrapMode (WrapMode) property of AnimationCurve")]
    public class AnimationCurvepreWrapModeGet : LogicBlock
    {
        public Variable AnimationCurveIn;

        [Parameter(VariableType.OptionalOutput, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable prewrapmodeOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var t = AnimationCurveIn.Value as AnimationCurve;

            if (t == null)
            {
                errorMessage.Value = "AnimationCurve is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The value is boxed into the output as a WrapMode, which is the form the preWrapMode
            // Set block unboxes.
            prewrapmodeOut.Value = t.preWrapMode;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Sets how Evaluate treats times earlier than the first key.
    /// </summary>
    [VisualLogicBlockAttribute("preWrapMode", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Set")]
    [VisualLogicBlockDescription("Sets preWrapMode (WrapMode) property of AnimationCurve")]
    public class AnimationCurvepreWrapModeSet : LogicBlock
    {
        public Variable AnimationCurveIn;

        public Variable AnimationCurveOut;

        [Parameter(VariableType.OptionalOutput, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable preWrapModeIn;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var t = AnimationCurveIn.Value as AnimationCurve;

            if (t == null)
            {
                errorMessage.Value = "AnimationCurve is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The input is unboxed to WrapMode. An empty input throws NullReferenceException
            // before the property changes.
            t.preWrapMode = (WrapMode) preWrapModeIn.Value;
            // The curve passed in is changed in place, and the output is that same object.
            AnimationCurveOut.Value = t;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Mirror of the preWrapMode getter, for times after the last key.
    /// </summary>
    [VisualLogicBlockAttribute("postWrapMode", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Get")]
    [VisualLogicBlockDescription("Return postWrapMode (WrapMode) property of AnimationCurve")]
    public class AnimationCurvepostWrapModeGet : LogicBlock
    {
        public Variable AnimationCurveIn;

        [Parameter(VariableType.OptionalOutput, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable postwrapmodeOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var t = AnimationCurveIn.Value as AnimationCurve;

            if (t == null)
            {
                errorMessage.Value = "AnimationCurve is NULL";
                ActivateTrigger("Error");
                return;
            }

            postwrapmodeOut.Value = t.postWrapMode;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Mirror of the preWrapMode setter, for times after the last key.
    /// </summary>
    [VisualLogicBlockAttribute("postWrapMode", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Set")]
    [VisualLogicBlockDescription("Sets postWrapMode (WrapMode) property of AnimationCurve")]
    public class AnimationCurvepostWrapModeSet : LogicBlock
    {
        public Variable AnimationCurveIn;

        public Variable AnimationCurveOut;

        [Parameter(VariableType.OptionalOutput, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable postWrapModeIn;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var t = AnimationCurveIn.Value as AnimationCurve;

            if (t == null)
            {
                errorMessage.Value = "AnimationCurve is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Uses the same unboxing rules as preWrapMode. For example, with Loop, evaluating a
            // curve keyed from 0 to 1 at time 1.25 returns its value at 0.25.
            t.postWrapMode = (WrapMode) postWrapModeIn.Value;
            AnimationCurveOut.Value = t;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Static factory that builds a new two-key curve, so this block has no instance input and no
    /// Error trigger.
    /// </summary>
    [VisualLogicBlockAttribute("Linear", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
    [VisualLogicBlockDescription(@"AnimationCurve.Linear()

Input parameters:
 - timeStart (Single)
 - valueStart (Single)
 - timeEnd (Single)
 - valueEnd (Single)

Output parameters:
 - timeStart (Single)
 - valueStart (Single)
 - timeEnd (Single)
 - valueEnd (Single)
 - result (AnimationCurve)
")]
    public class AnimationCurveLinearDo : LogicBlock
    {
        public Variable result;

        public Variable timeEndIn;

        public Variable timeEndOut;

        public Variable timeStartIn;

        public Variable timeStartOut;

        public Variable valueEndIn;

        public Variable valueEndOut;

        public Variable valueStartIn;

        public Variable valueStartOut;

        /// <summary>
        /// Only Exit is registered because nothing here checks for null. Bad inputs surface as
        /// exceptions from the casts.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Each input must be a boxed float. A boxed double such as 1.0 or a boxed int such as
            // 1 throws InvalidCastException on unboxing, even though the number itself would
            // convert. For inputs (0, 0, 1, 2), the straight line gives Evaluate(0.5) = 1.
            result.Value = AnimationCurve.Linear((float) timeStartIn.Value, (float) valueStartIn.Value, (float) timeEndIn.Value, (float) valueEndIn.Value);
            timeStartOut.Value = timeStartIn.Value;
            valueStartOut.Value = valueStartIn.Value;
            timeEndOut.Value = timeEndIn.Value;
            valueEndOut.Value = valueEndIn.Value;
            // The standard trigger fires first, then the custom triggers enabled by
            // GetUseCustomTriggers below.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true turns on the custom triggers that In fires after the standard one.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Same shape as the Linear block, but the curve has flat tangents at both ends, so values
    /// change slowly near the start and end times.
    /// </summary>
    [VisualLogicBlockAttribute("EaseInOut", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
    [VisualLogicBlockDescription(@"AnimationCurve.EaseInOut()

Input parameters:
 - timeStart (Single)
 - valueStart (Single)
 - timeEnd (Single)
 - valueEnd (Single)

Output parameters:
 - timeStart (Single)
 - valueStart (Single)
 - timeEnd (Single)
 - valueEnd (Single)
 - result (AnimationCurve)
")]
    public class AnimationCurveEaseInOutDo : LogicBlock
    {
        public Variable result;

        public Variable timeEndIn;

        public Variable timeEndOut;

        public Variable timeStartIn;

        public Variable timeStartOut;

        public Variable valueEndIn;

        public Variable valueEndOut;

        public Variable valueStartIn;

        public Variable valueStartOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Uses the same float unboxing rule as Linear. For inputs (0, 0, 1, 1), the curve
            // passes through 0 and 1 at its ends, and by symmetry Evaluate(0.5) returns 0.5.
            result.Value = AnimationCurve.EaseInOut((float) timeStartIn.Value, (float) valueStartIn.Value, (float) timeEndIn.Value, (float) valueEndIn.Value);
            timeStartOut.Value = timeStartIn.Value;
            valueStartOut.Value = valueStartIn.Value;
            timeEndOut.Value = timeEndIn.Value;
            valueEndOut.Value = valueEndIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Samples an existing curve at a single time value.
    /// </summary>
    [VisualLogicBlockAttribute("Evaluate", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
    [VisualLogicBlockDescription(@"AnimationCurve.Evaluate()

Input parameters:
 - AnimationCurve Instance (AnimationCurve)
 - time (Single)

Output parameters:
 - time (Single)
 - result (Single)
")]
    public class AnimationCurveEvaluateDo : LogicBlock
    {
        public Variable AnimationCurveIn;

        [Parameter(VariableType.OptionalOutput, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.OptionalInput, typeof(float), Name = "time")]
        public Variable timeIn;

        [Parameter(VariableType.OptionalOutput, typeof(float), Name = "time")]
        public Variable timeOut;

        /// <summary>
        /// Receives the sampled curve value. The input time is echoed separately on timeOut.
        /// </summary>
        [Parameter(VariableType.OptionalOutput, typeof(float), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var t = AnimationCurveIn.Value as AnimationCurve;

            if (t == null)
            {
                errorMessage.Value = "AnimationCurve Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // timeIn must hold a boxed float or the unbox throws. Times outside the first and last
            // keys are resolved by the curve's wrap modes. For example, with ClampForever as the
            // post-wrap mode, a curve keyed from 0 to 1 sampled at 2 returns its last key's value.
            result.Value = t.Evaluate((float) timeIn.Value);
            timeOut.Value = timeIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Inserts a key into an existing curve and reports the index where it was placed.
    /// </summary>
    [VisualLogicBlockAttribute("AddKey", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
    [VisualLogicBlockDescription(@"AnimationCurve.AddKey()

Input parameters:
 - AnimationCurve Instance (AnimationCurve)
 - time (Single)
 - value (Single)

Output parameters:
 - time (Single)
 - value (Single)
 - result (Int32)
")]
    public class AnimationCurveAddKeyDo : LogicBlock
    {
        public Variable AnimationCurveIn;

        [Parameter(VariableType.OptionalOutput, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.OptionalInput, typeof(float), Name = "time")]
        public Variable timeIn;

        [Parameter(VariableType.OptionalOutput, typeof(float), Name = "time")]
        public Variable timeOut;

        [Parameter(VariableType.OptionalInput, typeof(float), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.OptionalOutput, typeof(float), Name = "value")]
        public Variable valueOut;

        /// <summary>
        /// Receives the index Unity assigns to the new key.
        /// </summary>
        [Parameter(VariableType.OptionalOutput, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var t = AnimationCurveIn.Value as AnimationCurve;

            if (t == null)
            {
                errorMessage.Value = "AnimationCurve Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity keeps keys sorted by time, so the index reflects time rather than call order:
            // adding time 0.5 to a curve with keys at 0 and 1 returns 1. If a key already exists
            // at that time, nothing is added and -1 is returned. Both inputs must be boxed floats.
            result.Value = t.AddKey((float) timeIn.Value, (float) valueIn.Value);
            timeOut.Value = timeIn.Value;
            // Inputs are echoed only after the key has been added, so they never appear on the
            // outputs when the instance check fails.
            valueOut.Value = valueIn.Value;
            ActivateTrigger();
        }
    }
}
