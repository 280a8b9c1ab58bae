/*
 * Wraps Unity's SendMessageUpwards, SendMessage and BroadcastMessage calls on an AudioSource as
 * visual logic blocks, one class per overload. Each block's In entry reads the AudioSource from
 * its input variable. If that is missing or of another type, In writes an error text and fires
 * "Error". Otherwise it makes the call, copies the inputs it used to the matching outputs, stores
 * the AudioSource in result and calls ActivateTrigger with no name. OnInitializeDefaultData
 * registers the "Exit" and "Error" triggers, and the classes share no state.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// SendMessageUpwards overload with a value and default options: Unity calls the named method
    /// on every MonoBehaviour of this component's GameObject and then of each ancestor up the
    /// hierarchy, passing value as the argument.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription( @"AudioSource.SendMessageUpwards()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete]
    public class AudioSourceSendMessageUpwardsDo1 : LogicBlock {
        /// <summary>
        /// The component the call goes through; In accepts it only if the value is an AudioSource,
        /// and anything else leads to the error branch.
        /// </summary>
        public Variable AudioSourceIn;

        /// <summary>
        /// Read as the method name; a value that is not a string makes the cast in In throw
        /// InvalidCastException before anything is sent.
        /// </summary>
        [Parameter(VariableType.InputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        /// <summary>
        /// Forwarded unchanged to the receiving methods and echoed to valueOut after the call.
        /// </summary>
        [Parameter(VariableType.InputParameter, typeof (object), Name = "value")]
        public Variable valueIn;

        /// <summary>
        /// Written only on the error branch, so a successful run leaves whatever text it held
        /// before.
        /// </summary>
        [Parameter(VariableType.OutputParameter, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.OutputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.OutputParameter, typeof (object), Name = "value")] 
        public Variable valueOut;
        /// <summary>
        /// Receives the same AudioSource that was read from AudioSourceIn, set only after the call
        /// has returned.
        /// </summary>
        public Variable result;

        /// <summary>
        /// In fires "Error" by name on a missing instance and otherwise calls ActivateTrigger with
        /// no name.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In() {
            // `as` yields null both for an empty input and for an object of a different type, so
            // both cases take the error branch below.
            var a = AudioSourceIn.Value as AudioSource;

            // With a typed AudioSource this comparison uses UnityEngine.Object's equality, so a
            // destroyed component also counts as null and is not called.
            if (a == null) {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // With the default RequireReceiver option Unity logs an error when no component has a
            // method of that name; this does not throw, so the block still goes on to the outputs.
            a.SendMessageUpwards((string) methodNameIn.Value, valueIn.Value);

            // Outputs are copied only after the call returns; an exception thrown by a receiver
            // leaves them unchanged and fires no trigger.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = a;
            // Fires only after every output has been written, so all of them are already set when
            // it fires.
            ActivateTrigger();
        }
    }

    /// <summary>
    /// SendMessageUpwards overload with no argument and default options: receivers on this
    /// GameObject and its ancestors are called without a parameter.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription( @"AudioSource.SendMessageUpwards()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class AudioSourceSendMessageUpwardsDo2 : LogicBlock {
        public Variable AudioSourceIn;

        [Parameter(VariableType.InputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.OutputParameter, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.OutputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Set to the AudioSource on success and left untouched on the error branch.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In() {
            var a = AudioSourceIn.Value as AudioSource;

            if (a == null) {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Casting a null value to string yields null instead of throwing; only a non-string
            // value throws here.
            a.SendMessageUpwards((string) methodNameIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            result.Value = a;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// SendMessageUpwards overload with options but no value: the receiver search is the same as
    /// the other upward blocks, and options only decides whether a missing receiver is reported.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription( @"AudioSource.SendMessageUpwards()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class AudioSourceSendMessageUpwardsDo3 : LogicBlock {
        public Variable AudioSourceIn;

        [Parameter(VariableType.InputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        /// <summary>
        /// Unboxed to SendMessageOptions in In; a null value throws NullReferenceException at the
        /// cast, before the message is sent.
        /// </summary>
        [Parameter(VariableType.InputParameter, typeof (SendMessageOptions), Name = "options")] 
        public Variable optionsIn;

        [Parameter(VariableType.OutputParameter, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.OutputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.OutputParameter, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In() {
            var a = AudioSourceIn.Value as AudioSource;

            if (a == null) {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The arguments are evaluated left to right, so a non-string method name throws before
            // options is unboxed; in both failure cases no receiver is called and no output is
            // written.
            a.SendMessageUpwards((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            // Echoes the options exactly as given, after the call succeeded.
            optionsOut.Value = optionsIn.Value;
            result.Value = a;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Full SendMessage overload: unlike the upward blocks, only the MonoBehaviours on the
    /// AudioSource's own GameObject are searched, with no parents or children.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription( @"AudioSource.SendMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class AudioSourceSendMessageDo : LogicBlock {
        public Variable AudioSourceIn;

        [Parameter(VariableType.InputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.InputParameter, typeof (object), Name = "value")]
        public Variable valueIn;

        /// <summary>
        /// Like the other blocks, this is filled only when AudioSourceIn holds no usable
        /// AudioSource.
        /// </summary>
        [Parameter(VariableType.OutputParameter, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Must hold a SendMessageOptions value; null or another boxed type makes the unboxing cast
        /// in In throw.
        /// </summary>
        [Parameter(VariableType.InputParameter, typeof (SendMessageOptions), Name = "options")] 
        public Variable optionsIn;
        [Parameter(VariableType.OutputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.OutputParameter, typeof (object), Name = "value")]
        public Variable valueOut;
        [Parameter(VariableType.OutputParameter, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In() {
            var a = AudioSourceIn.Value as AudioSource;

            if (a == null) {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // For example, with methodName "Play", a value of 3 and DontRequireReceiver, each
            // component on the object with a Play method taking an int is called with 3. If none
            // exists, nothing is logged.
            a.SendMessage((string) methodNameIn.Value, valueIn.Value, (SendMessageOptions) optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // All three inputs are echoed, so downstream blocks can reuse them without reading the
            // inputs again.
            optionsOut.Value = optionsIn.Value;
            result.Value = a;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// SendMessage overload with a value and default options, so a missing receiver is logged as an
    /// error.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription( @"AudioSource.SendMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete]
    public class AudioSourceSendMessageDo1 : LogicBlock {
        public Variable AudioSourceIn;

        [Parameter(VariableType.InputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.InputParameter, typeof (object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.OutputParameter, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.OutputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Holds the same object that was passed as value, not a result returned by the receiver.
        /// </summary>
        [Parameter(VariableType.OutputParameter, typeof (object), Name = "value")]
        public Variable valueOut;
        public Variable result;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In() {
            var a = AudioSourceIn.Value as AudioSource;

            if (a == null) {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Only components on the AudioSource's own GameObject are called.
            a.SendMessage((string) methodNameIn.Value, valueIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = a;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// SendMessage overload with neither value nor options; receivers are called without an
    /// argument.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription( @"AudioSource.SendMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class AudioSourceSendMessageDo2 : LogicBlock {
        public Variable AudioSourceIn;

        [Parameter(VariableType.InputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.OutputParameter, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.OutputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Set only on success.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In() {
            var a = AudioSourceIn.Value as AudioSource;

            if (a == null) {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // A null method name reaches Unity as null, because the string cast does not reject
            // it.
            a.SendMessage((string) methodNameIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            result.Value = a;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// SendMessage overload with options but no value, which lets the caller choose
    /// DontRequireReceiver to silence the missing-receiver error.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription( @"AudioSource.SendMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class AudioSourceSendMessageDo3 : LogicBlock {
        public Variable AudioSourceIn;

        [Parameter(VariableType.InputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        /// <summary>
        /// Unboxed in In before the call; an empty variable throws there.
        /// </summary>
        [Parameter(VariableType.InputParameter, typeof (SendMessageOptions), Name = "options")] 
        public Variable optionsIn;

        [Parameter(VariableType.OutputParameter, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.OutputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.OutputParameter, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In() {
            var a = AudioSourceIn.Value as AudioSource;

            if (a == null) {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The method-name cast runs before the options unboxing, so a wrong name type is
            // reported first.
            a.SendMessage((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = a;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Full BroadcastMessage overload: Unity calls the named method on every MonoBehaviour of this
    /// GameObject and of all its children, recursively, passing parameter.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription( @"AudioSource.BroadcastMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class AudioSourceBroadcastMessageDo : LogicBlock {
        public Variable AudioSourceIn;

        [Parameter(VariableType.InputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        /// <summary>
        /// Sent to every receiver found down the hierarchy; all of them get the same object.
        /// </summary>
        [Parameter(VariableType.InputParameter, typeof (object), Name = "parameter")]
        public Variable parameterIn;

        [Parameter(VariableType.OutputParameter, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Must hold a SendMessageOptions value; the unboxing in In throws on null.
        /// </summary>
        [Parameter(VariableType.InputParameter, typeof (SendMessageOptions), Name = "options")] 
        public Variable optionsIn;
        [Parameter(VariableType.OutputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.OutputParameter, typeof (object), Name = "parameter")]
        public Variable parameterOut;
        [Parameter(VariableType.OutputParameter, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In() {
            var a = AudioSourceIn.Value as AudioSource;

            if (a == null) {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // With RequireReceiver, an error is logged only when no component anywhere in the
            // subtree has the method. One receiver anywhere is enough to suppress it.
            a.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value, (SendMessageOptions) optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Set after the broadcast, together with the echoed inputs, just before the trigger
            // fires.
            result.Value = a;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// BroadcastMessage overload with a parameter and default options, so a missing receiver in the
    /// whole subtree is logged.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription( @"AudioSource.BroadcastMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [Obsolete]
    public class AudioSourceBroadcastMessageDo1 : LogicBlock {
        public Variable AudioSourceIn;

        [Parameter(VariableType.InputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        /// <summary>
        /// Forwarded to each receiver in the subtree and echoed to parameterOut afterwards.
        /// </summary>
        [Parameter(VariableType.InputParameter, typeof (object), Name = "parameter")]
        public Variable parameterIn;

        [Parameter(VariableType.OutputParameter, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.OutputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.OutputParameter, typeof (object), Name = "parameter")]
        public Variable parameterOut;
        public Variable result;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In() {
            var a = AudioSourceIn.Value as AudioSource;

            if (a == null) {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // An exception thrown by any receiver propagates out of In, so no outputs are written
            // and no trigger fires.
            a.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = a;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// BroadcastMessage overload with no argument and default options; each receiver in the subtree
    /// is called without a parameter.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription( @"AudioSource.BroadcastMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class AudioSourceBroadcastMessageDo2 : LogicBlock {
        public Variable AudioSourceIn;

        [Parameter(VariableType.InputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.OutputParameter, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.OutputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameOut;
        public Variable result;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In() {
            var a = AudioSourceIn.Value as AudioSource;

            if (a == null) {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Only the method name is cast here; a non-string value throws InvalidCastException
            // before the broadcast.
            a.BroadcastMessage((string) methodNameIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            result.Value = a;
            // The trigger with no name runs only after the broadcast and the two output writes.
            ActivateTrigger();
        }
    }

    /// <summary>
    /// BroadcastMessage overload with options but no parameter; the receiver search is the same as
    /// the other broadcast blocks.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription( @"AudioSource.BroadcastMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class AudioSourceBroadcastMessageDo3 : LogicBlock {
        public Variable AudioSourceIn;

        [Parameter(VariableType.InputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        /// <summary>
        /// Unboxed in In; null throws at the cast, so the broadcast never starts.
        /// </summary>
        [Parameter(VariableType.InputParameter, typeof (SendMessageOptions), Name = "options")] 
        public Variable optionsIn;

        [Parameter(VariableType.OutputParameter, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.OutputParameter, typeof (string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.OutputParameter, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In() {
            var a = AudioSourceIn.Value as AudioSource;

            if (a == null) {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The method name is cast first and the options are unboxed second, so the first
            // invalid input decides which exception is thrown.
            a.BroadcastMessage((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = a;
            // As in every block here, this runs only after a successful call; the error branch
            // fires "Error" instead and returns early.
            ActivateTrigger();
        }
    }
}
