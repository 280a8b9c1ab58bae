/*
 * Wraps members of Unity's Animation component as visual logic blocks, one Obsolete class per
 * method overload. One block compares the component's tag and branches on the answer. The others
 * call SendMessageUpwards, SendMessage or BroadcastMessage, which reach the component's own
 * GameObject, its ancestors or its children. Each class keeps its inputs and outputs in its own
 * public Variable fields and shares no state with the others. OnInitializeDefaultData registers
 * the named output triggers; the In entry trigger then reads the inputs, calls the Unity method,
 * copies the method arguments to matching outputs and activates a trigger. The message blocks
 * check the Animation instance first and report a missing one through their Error trigger, while
 * the tag block has no such check.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Answers whether the Animation's GameObject carries a given tag and routes flow through one
    /// of two branches. The Boolean is stored in result and the tag is echoed to tagOut before
    /// either trigger fires, so blocks wired after either branch can read both values.
    /// </summary>
    [VisualLogicBlock("CompareTag", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [Obsolete]
    [VisualLogicBlockDescription("Animation.CompareTag()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
    public class AnimationCompareTagDo : LogicBlock {
        /// <summary>
        /// The Animation component to test. In reads it as this.AnimationIn because a local
        /// variable of the same name hides the field inside that method.
        /// </summary>
        public Variable AnimationIn;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Tag name to compare. In casts it to String, so a value of any other type throws
        /// InvalidCastException before the comparison runs.
        /// </summary>
        [Parameter(VariableType.Input, typeof(String), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Output, typeof(String), Name = "tag")]
        public Variable tagOut;
        /// <summary>
        /// Holds the boxed Boolean from CompareTag. In unboxes it straight away to pick the branch,
        /// so it must hold a bool when that check runs.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
        public Variable result;
        //{GenStart}Replace Parameters=Output Name=-none- Mask=-none-^Input Key=error Name=errorMessage Expected=^Input Key=input Name=AnimationIn Expected=^Output Key=error Name=errorMessage Expected=^Input Key=tag Name=tagIn Expected=^Output Key=tag Name=tagOut Expected=

        public override void OnInitializeDefaultData() {
            // Both branch triggers are registered here. In names FALSE explicitly, so renaming it
            // here means changing that call as well.
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }
        /// <summary>
        /// Runs the comparison, publishes its outputs, then fires exactly one of the two branch
        /// paths.
        /// </summary>
        [EntryTrigger]
        public void In() {
            // This is a direct cast rather than as: a value that is not an Animation throws
            // InvalidCastException, and this block has no Error trigger to report it.
            Animation AnimationIn = ((Animation)this.AnimationIn.Value);

            // CompareTag matches the whole tag string. For example, "Player" against an object
            // tagged "Player" yields true, while "Enemy" against the same object yields false.
            result.Value = AnimationIn.CompareTag((String)tagIn.Value);
            // The echo happens after the comparison and before branching, so a comparison that
            // throws leaves tagOut at its previous value.
            tagOut.Value = tagIn.Value;

            // Reads back the value just stored: true goes to the parameterless ActivateTrigger
            // call and false goes to the FALSE trigger registered above.
            if ((bool)result.Value) {
                this.ActivateTrigger();
            }
            else {
                this.ActivateTrigger("FALSE");
            }
        }
        //{GenEnd}
    }

    

    /// <summary>
    /// Calls methodName on every MonoBehaviour of the Animation's GameObject and then on each
    /// ancestor up the hierarchy. It passes value as the argument and applies options to decide
    /// what happens when no receiver exists. This is the fullest of the four SendMessageUpwards
    /// blocks; the others drop value, options or both.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [Obsolete]
    [VisualLogicBlockDescription("Animation.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    public class AnimationSendMessageUpwardsDo : LogicBlock {
        /// <summary>
        /// Component whose GameObject starts the upward search. In reads it as this.AnimationIn
        /// because a same-named local hides the field.
        /// </summary>
        public Variable AnimationIn;
        /// <summary>
        /// Written only on the Error path, so it keeps its last value when a call succeeds.
        /// </summary>
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Argument handed to each receiving method. It is passed through as object without a cast,
        /// so null and any type are accepted here.
        /// </summary>
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Must hold a boxed SendMessageOptions when In runs. Unboxing null throws
        /// NullReferenceException, and the Unity call is then never reached.
        /// </summary>
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Receives the Animation instance itself after a successful call, so later blocks can keep
        /// working with the same component.
        /// </summary>
        public Variable result;
        //{GenStart}Replace Parameters=Output Name=tag Mask=-none- Name=methodName Expected=^Output Key=options Name=optionsOut Expected=$^Output Key=input Name=AnimationIn Expected=^Output Key=Object Name=result Expected=^Output Key=value Name=valueOut Expected=$^Output Key=error Name=errorMessage Expected=^Input Key=methodName Name=methodNameIn Expected=^Input Key=value Name=valueIn Expected=$^Input Key=options Name=optionsIn Expected=$

        public override void OnInitializeDefaultData() {
            // Error is activated by name on the null path; the success path uses the parameterless
            // ActivateTrigger call instead.
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Validates the instance, sends the message, mirrors the inputs to the outputs and fires a
        /// trigger, in that order.
        /// </summary>
        [EntryTrigger]
        public void In() {
            // as yields null both for an empty slot and for a value of another type. Unity's
            // overloaded == also reports a destroyed Animation as null, so all three cases take
            // the Error path with the same message.
            Animation AnimationIn = (this.AnimationIn.Value as Animation);
            if(AnimationIn == null) {
                errorMessage.Value = "Animation Instance is NULL"; 
                this.ActivateTrigger("Error");
                // The early return leaves the message unsent and keeps every mirrored output and
                // result at its previous value.
                return; 
            }
            // The message is delivered synchronously, so every receiver runs before the output
            // copies below. A receiver that reads this block's outputs therefore sees the values
            // from the previous run.
            AnimationIn.SendMessageUpwards((String)methodNameIn.Value , valueIn.Value , (SendMessageOptions)optionsIn.Value );
            // Outputs are copied only after the call returns, so if the casts or the call throw,
            // the outputs keep their values from the previous run.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = AnimationIn;
            // Fired last, so every output is set before the trigger is activated.
            this.ActivateTrigger();
        }
        //{GenEnd}
    }

    /// <summary>
    /// Same upward search as AnimationSendMessageUpwardsDo but without an options input. The
    /// two-argument Unity overload therefore applies its default of
    /// SendMessageOptions.RequireReceiver and logs an error when no method named methodName is
    /// found.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [Obsolete]
    [VisualLogicBlockDescription("Animation.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    public class AnimationSendMessageUpwardsDo1 : LogicBlock {
        public Variable AnimationIn;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// No cast is applied, so null or any object type is forwarded as the argument.
        /// </summary>
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Carries the Animation instance out after a successful send, as in the other message
        /// blocks.
        /// </summary>
        public Variable result;
        //{GenStart}Replace Parameters=Output Name=-none- Mask=-none-^Output Name=tag Mask=-none- Name=methodName Expected=^Output Key=options Name=optionsOut Expected=^Output Key=input Name=AnimationIn Expected=^Output Key=Object Name=result Expected=^Output Key=value Name=valueOut Expected=^Output Key=error Name=errorMessage Expected=^Input Key=methodName Name=methodNameIn Expected=^Input Key=value Name=valueIn Expected=^Input Key=options Name=optionsIn Expected=

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            // Same filter as the other message blocks: a missing, mistyped or destroyed Animation
            // goes to Error.
            Animation AnimationIn = (this.AnimationIn.Value as Animation);
            if(AnimationIn == null) {
                errorMessage.Value = "Animation Instance is NULL"; 
                this.ActivateTrigger("Error");
                return; 
            }
            // Only methodName is cast. A non-string value there throws InvalidCastException before
            // any receiver runs, while a null name goes into the Unity call as is.
            AnimationIn.SendMessageUpwards((String)methodNameIn.Value , valueIn.Value );
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = AnimationIn;
            this.ActivateTrigger();
        }
        //{GenEnd}
    }

    /// <summary>
    /// Smallest SendMessageUpwards form: it sends only a method name, with no argument and Unity's
    /// default RequireReceiver option.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [Obsolete]
    [VisualLogicBlockDescription("Animation.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class AnimationSendMessageUpwardsDo2 : LogicBlock {
        public Variable AnimationIn;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Set to the Animation instance once the message has been sent.
        /// </summary>
        public Variable result;
        //{GenStart}Replace Parameters=Output Name=-none- Mask=-none-^Output Name=tag Mask=-none- Name=methodName Expected=^Output Key=options Name=optionsOut Expected=^Output Key=input Name=AnimationIn Expected=^Output Key=Object Name=result Expected=^Output Key=value Name=valueOut Expected=^Output Key=error Name=errorMessage Expected=^Input Key=methodName Name=methodNameIn Expected=^Input Key=value Name=valueIn Expected=^Input Key=options Name=optionsIn Expected=

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            Animation AnimationIn = (this.AnimationIn.Value as Animation);
            // A null, non-Animation or destroyed input lands here, and errorMessage is the only
            // output written on this path.
            if(AnimationIn == null) {
                errorMessage.Value = "Animation Instance is NULL"; 
                this.ActivateTrigger("Error");
                return; 
            }
            // Single-argument overload: no value reaches the receivers, and Unity reports a
            // missing receiver under its RequireReceiver default.
            AnimationIn.SendMessageUpwards((String)methodNameIn.Value );
            methodNameOut.Value = methodNameIn.Value;
            result.Value = AnimationIn;
            this.ActivateTrigger();
        }
        //{GenEnd}
    }

    /// <summary>
    /// Upward send with options but no argument, so the graph can choose DontRequireReceiver to
    /// stay silent when nothing along the hierarchy defines methodName.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [Obsolete]
    [VisualLogicBlockDescription("Animation.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    public class AnimationSendMessageUpwardsDo3 : LogicBlock {
        public Variable AnimationIn;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Boxed SendMessageOptions: RequireReceiver makes Unity log an error when no receiver is
        /// found, and DontRequireReceiver suppresses that error.
        /// </summary>
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;
        //{GenStart}Replace Parameters=Output Name=-none- Mask=-none-^Output Name=tag Mask=-none- Name=methodName Expected=^Output Key=options Name=optionsOut Expected=$^Output Key=input Name=AnimationIn Expected=^Output Key=Object Name=result Expected=^Output Key=value Name=valueOut Expected=^Output Key=error Name=errorMessage Expected=^Input Key=methodName Name=methodNameIn Expected=^Input Key=value Name=valueIn Expected=^Input Key=options Name=optionsIn Expected=$

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            Animation AnimationIn = (this.AnimationIn.Value as Animation);
            if(AnimationIn == null) {
                errorMessage.Value = "Animation Instance is NULL"; 
                this.ActivateTrigger("Error");
                return; 
            }
            // The options value is unboxed while the arguments are built, so a null there throws
            // before the message goes out.
            AnimationIn.SendMessageUpwards((String)methodNameIn.Value , (SendMessageOptions)optionsIn.Value );
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result is assigned last among the outputs and only on this success path.
            result.Value = AnimationIn;
            this.ActivateTrigger();
        }
        //{GenEnd}
    }
    /// <summary>
    /// Calls methodName on every MonoBehaviour of the Animation's own GameObject only, with no
    /// climb to ancestors and no descent to children. It passes value and applies options. This is
    /// the fullest of the four SendMessage blocks.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [Obsolete]
    [VisualLogicBlockDescription("Animation.SendMessage()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    public class AnimationSendMessageDo : LogicBlock {
        public Variable AnimationIn;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Argument for the receiving methods, forwarded as object without any cast.
        /// </summary>
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Must hold a boxed SendMessageOptions: a null makes the unboxing in In throw
        /// NullReferenceException after the instance check has already passed.
        /// </summary>
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;
        //{GenStart}Replace Parameters=Output Name=tag Mask=-none- Name=methodName Expected=^Output Key=options Name=optionsOut Expected=$^Output Key=input Name=AnimationIn Expected=^Output Key=Object Name=result Expected=^Output Key=value Name=valueOut Expected=$^Output Key=error Name=errorMessage Expected=^Input Key=methodName Name=methodNameIn Expected=^Input Key=value Name=valueIn Expected=$^Input Key=options Name=optionsIn Expected=$

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            // A null, wrong-type or destroyed component fails this as-plus-== check and goes to
            // Error.
            Animation AnimationIn = (this.AnimationIn.Value as Animation);
            if(AnimationIn == null) {
                errorMessage.Value = "Animation Instance is NULL"; 
                this.ActivateTrigger("Error");
                return; 
            }
            // Delivered synchronously to the receivers on this one GameObject; the outputs below
            // are written only after it returns.
            AnimationIn.SendMessage((String)methodNameIn.Value , valueIn.Value , (SendMessageOptions)optionsIn.Value );
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = AnimationIn;
            this.ActivateTrigger();
        }
        //{GenEnd}
    }
    /// <summary>
    /// Like AnimationSendMessageDo but without options, so Unity's two-argument overload applies
    /// RequireReceiver and logs an error when the GameObject has no method named methodName.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [Obsolete]
    [VisualLogicBlockDescription("Animation.SendMessage()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    public class AnimationSendMessageDo1 : LogicBlock {
        public Variable AnimationIn;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;
        public Variable result;
        //{GenStart}Replace Parameters=Output Name=-none- Mask=-none-^Output Name=tag Mask=-none- Name=methodName Expected=^Output Key=options Name=optionsOut Expected=^Output Key=input Name=AnimationIn Expected=^Output Key=Object Name=result Expected=^Output Key=value Name=valueOut Expected=^Output Key=error Name=errorMessage Expected=^Input Key=methodName Name=methodNameIn Expected=^Input Key=value Name=valueIn Expected=^Input Key=options Name=optionsIn Expected=

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            Animation AnimationIn = (this.AnimationIn.Value as Animation);
            if(AnimationIn == null) {
                errorMessage.Value = "Animation Instance is NULL"; 
                this.ActivateTrigger("Error");
                return; 
            }
            // For example, methodName "Reset" with value 3 invokes Reset on each MonoBehaviour of
            // this GameObject that defines it, then copies "Reset" and 3 to the outputs.
            AnimationIn.SendMessage((String)methodNameIn.Value , valueIn.Value );
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = AnimationIn;
            this.ActivateTrigger();
        }
        //{GenEnd}
    }

    /// <summary>
    /// Sends only a method name to the Animation's own GameObject, with no argument and the default
    /// RequireReceiver option.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [Obsolete]
    [VisualLogicBlockDescription("Animation.SendMessage()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class AnimationSendMessageDo2 : LogicBlock {
        public Variable AnimationIn;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        public Variable result;
        //{GenStart}Replace Parameters=Output Name=-none- Mask=-none-^Output Name=tag Mask=-none- Name=methodName Expected=^Output Key=options Name=optionsOut Expected=^Output Key=input Name=AnimationIn Expected=^Output Key=Object Name=result Expected=^Output Key=value Name=valueOut Expected=^Output Key=error Name=errorMessage Expected=^Input Key=methodName Name=methodNameIn Expected=^Input Key=value Name=valueIn Expected=^Input Key=options Name=optionsIn Expected=

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            Animation AnimationIn = (this.AnimationIn.Value as Animation);
            if(AnimationIn == null) {
                errorMessage.Value = "Animation Instance is NULL"; 
                this.ActivateTrigger("Error");
                return; 
            }
            // A null methodName is passed to Unity as is; only a non-string value fails earlier,
            // at the String cast.
            AnimationIn.SendMessage((String)methodNameIn.Value );
            methodNameOut.Value = methodNameIn.Value;
            result.Value = AnimationIn;
            this.ActivateTrigger();
        }
        //{GenEnd}
    }

    /// <summary>
    /// SendMessage to the Animation's own GameObject with options but no argument, so the graph can
    /// choose whether a missing receiver is reported.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [Obsolete]
    [VisualLogicBlockDescription("Animation.SendMessage()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    public class AnimationSendMessageDo3 : LogicBlock {
        public Variable AnimationIn;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Needs a boxed SendMessageOptions, because unboxing null throws NullReferenceException in
        /// In.
        /// </summary>
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;
        //{GenStart}Replace Parameters=Output Name=-none- Mask=-none-^Output Name=tag Mask=-none- Name=methodName Expected=^Output Key=options Name=optionsOut Expected=$^Output Key=input Name=AnimationIn Expected=^Output Key=Object Name=result Expected=^Output Key=value Name=valueOut Expected=^Output Key=error Name=errorMessage Expected=^Input Key=methodName Name=methodNameIn Expected=^Input Key=value Name=valueIn Expected=^Input Key=options Name=optionsIn Expected=$

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            Animation AnimationIn = (this.AnimationIn.Value as Animation);
            if(AnimationIn == null) {
                errorMessage.Value = "Animation Instance is NULL"; 
                this.ActivateTrigger("Error");
                return; 
            }
            // Both casts run before the call, so a bad methodName or options value throws before
            // any receiver is reached and before any output is written.
            AnimationIn.SendMessage((String)methodNameIn.Value , (SendMessageOptions)optionsIn.Value );
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = AnimationIn;
            this.ActivateTrigger();
        }
        //{GenEnd}
    }

    

    /// <summary>
    /// Calls methodName on every MonoBehaviour of the Animation's GameObject and of all its
    /// children. Here the argument is named parameter, with fields parameterIn and parameterOut,
    /// where the SendMessage blocks use value. options decides whether a missing receiver is
    /// reported.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [Obsolete]
    [VisualLogicBlockDescription("Animation.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    public class AnimationBroadcastMessageDo : LogicBlock {
        public Variable AnimationIn;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Argument forwarded to every receiver in the subtree without a cast, so null and any type
        /// pass through.
        /// </summary>
        [Parameter(VariableType.Input, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Output, typeof(object), Name = "parameter")]
        public Variable parameterOut;
        /// <summary>
        /// Must be a boxed SendMessageOptions, because a null makes the unboxing in In throw
        /// NullReferenceException.
        /// </summary>
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;
        //{GenStart}Replace Parameters=Output Name=tag Mask=-none- Name=methodName Expected=^Output Key=options Name=optionsOut Expected=$^Output Key=input Name=AnimationIn Expected=^Output Key=Object Name=result Expected=^Output Key=parameter Name=parameterOut Expected=$^Output Key=value Name=valueOut Expected=$^Output Key=error Name=errorMessage Expected=^Input Key=methodName Name=methodNameIn Expected=^Input Key=value Name=valueIn Expected=$^Input Key=parameter Name=parameterIn Expected=$^Input Key=options Name=optionsIn Expected=$

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            // A null, mistyped or destroyed Animation fails here and takes the Error path instead
            // of broadcasting.
            Animation AnimationIn = (this.AnimationIn.Value as Animation);
            if(AnimationIn == null) {
                errorMessage.Value = "Animation Instance is NULL"; 
                this.ActivateTrigger("Error");
                return; 
            }
            // Reaches the whole subtree below the GameObject, so one broadcast may run many
            // receivers before the outputs below are written.
            AnimationIn.BroadcastMessage((String)methodNameIn.Value , parameterIn.Value , (SendMessageOptions)optionsIn.Value );
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result receives the Animation only after all three mirrored outputs are set.
            result.Value = AnimationIn;
            this.ActivateTrigger();
        }
        //{GenEnd}
    }

    /// <summary>
    /// Broadcast without options, so Unity's two-argument overload applies its RequireReceiver
    /// default and logs an error when nothing in the subtree defines methodName.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [Obsolete]
    [VisualLogicBlockDescription("Animation.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    public class AnimationBroadcastMessageDo1 : LogicBlock {
        public Variable AnimationIn;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Output, typeof(object), Name = "parameter")]
        public Variable parameterOut;
        /// <summary>
        /// Holds the Animation instance after a successful broadcast.
        /// </summary>
        public Variable result;
        //{GenStart}Replace Parameters=Output Name=-none- Mask=-none-^Output Name=tag Mask=-none- Name=methodName Expected=^Output Key=options Name=optionsOut Expected=^Output Key=input Name=AnimationIn Expected=^Output Key=Object Name=result Expected=^Output Key=parameter Name=parameterOut Expected=^Output Key=value Name=valueOut Expected=^Output Key=error Name=errorMessage Expected=^Input Key=methodName Name=methodNameIn Expected=^Input Key=value Name=valueIn Expected=^Input Key=parameter Name=parameterIn Expected=^Input Key=options Name=optionsIn Expected=

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            // Same check as the other message blocks: missing, mistyped or destroyed components
            // all go to Error.
            Animation AnimationIn = (this.AnimationIn.Value as Animation);
            if(AnimationIn == null) {
                errorMessage.Value = "Animation Instance is NULL"; 
                this.ActivateTrigger("Error");
                return; 
            }
            // For example, methodName "Stop" with parameter null runs Stop on every MonoBehaviour
            // in the GameObject and its children that defines it, passing null, then mirrors
            // "Stop" and null to the outputs.
            AnimationIn.BroadcastMessage((String)methodNameIn.Value , parameterIn.Value );
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = AnimationIn;
            // Fired only after every output, including result, has been assigned.
            this.ActivateTrigger();
        }
        //{GenEnd}
    }
}
