/*
 * Wraps members that ParticleAnimator inherits from Component as visual-logic blocks, one
 * LogicBlock class per overload, each marked with ObsoleteAttribute so the compiler warns wherever
 * the class is referenced. Each block follows one pattern. OnInitializeDefaultData registers its
 * named output triggers. The entry method In then reads the target instance from
 * ParticleAnimatorIn, calls the Unity member with inputs unboxed from Variable values, copies each
 * input to a matching output and fires a trigger. The CompareTag block branches to TRUE or FALSE
 * on the call's result; the other blocks send a missing or wrong-typed instance to an Error
 * trigger with a message. The blocks share no state beyond their own Variable fields.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Block for the one-argument GetComponentsInChildren overload; the description text and
    /// VisualLogicBlock attribute supply its display name, menu path and parent group.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.GetComponentsInChildren()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
    [System.ObsoleteAttribute()]
    public class ParticleAnimatorGetComponentsInChildrenDo : LogicBlock
    {
        /// <summary>
        /// Holds the target instance; In reads it with an as cast, so a null value and a value of
        /// another type both end on the Error trigger.
        /// </summary>
        public Variable ParticleAnimatorIn;
        /// <summary>
        /// Written only on the null-instance path and just before Error fires, so a handler wired
        /// to Error can read the message.
        /// </summary>
        [Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Expected to hold a Type; the Type cast in In lets a null value through as null but
        /// throws on a value of another type.
        /// </summary>
        [Parameter(VariableType.Incomming, typeof(Type), Name="t")]
        public Variable tIn;
        /// <summary>
        /// Copy of tIn made after the lookup, so later blocks can reuse the same type without
        /// rewiring the input.
        /// </summary>
        [Parameter(VariableType.Outgoing, typeof(Type), Name="t")]
        public Variable tOut;
        /// <summary>
        /// Receives the Component array from the call; on the Error path it is not touched and
        /// keeps its previous value.
        /// </summary>
        [Parameter(VariableType.Outgoing, typeof(Component[]), Name="result")]
        public Variable result;
        
        /// <summary>
        /// Exit and Error are the triggers this block can fire; In fires Error by name and
        /// otherwise calls ActivateTrigger with no name.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            // The as cast yields null both for a missing value and for an object that is not a
            // ParticleAnimator, so one null check covers both.
            ParticleAnimator animator = ParticleAnimatorIn.Value as ParticleAnimator;


            // Returning here leaves result and tOut unchanged, so downstream blocks must not read
            // them after an Error.
            if(animator == null)
            {
                errorMessage.Value = "ParticleAnimator Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }

            // With tIn holding typeof(Renderer), for example, result gets every Renderer on the
            // animator's GameObject and its active descendants; this overload skips inactive
            // children.
            result.Value = animator.GetComponentsInChildren(((Type)tIn.Value));
            tOut.Value = tIn.Value;
            // Fired last so every output above is already set when the next block runs; if the
            // Unity call throws, no trigger fires at all.
            base.ActivateTrigger();
        }

    }

    /// <summary>
    /// Same flow as the one-argument block plus includeInactive, which decides whether inactive
    /// children are searched.
    /// </summary>
    [System.ObsoleteAttribute()]
    [VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.GetComponentsInChildren()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
    public class ParticleAnimatorGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Incomming, typeof(Type), Name="t")]
        public Variable tIn;
        [Parameter(VariableType.Outgoing, typeof(Type), Name="t")]
        public Variable tOut;
        /// <summary>
        /// Unboxed with a bool cast in In, so a null or non-bool value throws before result or any
        /// echo output is written.
        /// </summary>
        [Parameter(VariableType.Incomming, typeof(bool), Name="includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Outgoing, typeof(bool), Name="includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Outgoing, typeof(Component[]), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            ParticleAnimator animator = ParticleAnimatorIn.Value as ParticleAnimator;


            if(animator == null)
            {
                errorMessage.Value = "ParticleAnimator Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }

            // With includeInactive false this matches the one-argument block; with true,
            // components on inactive child objects are also returned.
            result.Value = animator.GetComponentsInChildren(((Type)tIn.Value), ((bool)includeInactiveIn.Value));
            tOut.Value = tIn.Value;
            // Both echoes are copied only after the call succeeds, so a throwing lookup leaves the
            // previous outputs in place.
            includeInactiveOut.Value = includeInactiveIn.Value;
            base.ActivateTrigger();
        }

    }

    /// <summary>
    /// Block for GetComponents, which searches only the animator's own GameObject and none of its
    /// children.
    /// </summary>
    [System.ObsoleteAttribute()]
    [VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.GetComponents()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [VisualLogicBlockAttribute("GetComponents", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
    public class ParticleAnimatorGetComponentsDo : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Cast to Type in In; a null type is passed to Unity as null rather than caught by this
        /// block.
        /// </summary>
        [Parameter(VariableType.Incomming, typeof(Type), Name="type")]
        public Variable typeIn;
        [Parameter(VariableType.Outgoing, typeof(Type), Name="type")]
        public Variable typeOut;
        [Parameter(VariableType.Outgoing, typeof(Component[]), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            ParticleAnimator animator = ParticleAnimatorIn.Value as ParticleAnimator;


            if(animator == null)
            {
                errorMessage.Value = "ParticleAnimator Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }

            // With typeInput typeof(Transform), result would hold the single Transform of the
            // animator's GameObject, since each GameObject has exactly one.
            result.Value = animator.GetComponents(((Type)typeIn.Value));
            typeOut.Value = typeIn.Value;
            base.ActivateTrigger();
        }

    }

    /// <summary>
    /// Unlike the other blocks this one reports a branch instead of an error: it registers TRUE and
    /// FALSE, and never writes errorMessage.
    /// </summary>
    [System.ObsoleteAttribute()]
    [VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.CompareTag()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [VisualLogicBlockAttribute("CompareTag", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
    public class ParticleAnimatorCompareTagDo : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Incomming, typeof(string), Name="tag")]
        public Variable tagIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name="tag")]
        public Variable tagOut;
        /// <summary>
        /// Holds the boxed bool from CompareTag and is read back by In to choose the trigger.
        /// </summary>
        [Parameter(VariableType.Outgoing, typeof(bool), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            // No Exit or Error trigger is registered here, so a failure in In cannot be routed to
            // a trigger of this block.
            base.RegisterOutputTrigger("TRUE");
            base.RegisterOutputTrigger("FALSE");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            // A direct cast is used instead of as, so a value of another type throws
            // InvalidCastException and a null value makes the CompareTag call throw, with no
            // trigger fired either way.
            var outs = (ParticleAnimator)ParticleAnimatorIn.Value;
            // result is set before branching so it holds the outcome whichever trigger fires; with
            // tagIn "Player" and the animator's GameObject tagged "Player", result becomes true.
            result.Value = outs.CompareTag((string)tagIn.Value);
            tagOut.Value = tagIn.Value;

            // The true branch fires the unnamed trigger, while the false branch fires FALSE by
            // name.
            if((bool)result.Value == true)
            {
                base.ActivateTrigger();
                return;
            }

            base.ActivateTrigger("FALSE");
        }
    }

    /// <summary>
    /// Block for the three-argument SendMessageUpwards, which calls the named method on scripts of
    /// the animator's GameObject and each of its ancestors.
    /// </summary>
    [System.ObsoleteAttribute()]
    [VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.SendMessageUpwards()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
    public class ParticleAnimatorSendMessageUpwardsDo : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Incomming, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Passed to Unity without a cast, so any object, including null, reaches the receiving
        /// method as its argument.
        /// </summary>
        [Parameter(VariableType.Incomming, typeof(object), Name="value")]
        public Variable valueIn;
        [Parameter(VariableType.Outgoing, typeof(object), Name="value")]
        public Variable valueOut;
        /// <summary>
        /// Unboxed to SendMessageOptions in In, so a null value throws before the message is sent.
        /// </summary>
        [Parameter(VariableType.Incomming, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;
        [Parameter(VariableType.Outgoing, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;
        /// <summary>
        /// Filled with the animator itself because SendMessageUpwards returns nothing, which lets a
        /// chain keep working on the same instance.
        /// </summary>
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            ParticleAnimator animator = ParticleAnimatorIn.Value as ParticleAnimator;


            if(animator == null)
            {
                errorMessage.Value = "ParticleAnimator Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }

            // With options RequireReceiver Unity logs an error when no script in the chain has a
            // method named methodName, while DontRequireReceiver stays silent.
            animator.SendMessageUpwards(((string)methodNameIn.Value), valueIn.Value, ((SendMessageOptions)optionsIn.Value));
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result is written after the echoes and before the trigger, so the next block sees
            // both the echoed inputs and the instance.
            result.Value = animator;
            base.ActivateTrigger();
        }

    }

    /// <summary>
    /// Two-argument SendMessageUpwards overload, the same as the three-argument block without an
    /// options input.
    /// </summary>
    [System.ObsoleteAttribute()]
    [VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.SendMessageUpwards()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
    public class ParticleAnimatorSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Incomming, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Incomming, typeof(object), Name="value")]
        public Variable valueIn;
        [Parameter(VariableType.Outgoing, typeof(object), Name="value")]
        public Variable valueOut;
        /// <summary>
        /// Set to the animator after the call, as in the other message blocks, since the Unity call
        /// returns nothing.
        /// </summary>
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            ParticleAnimator animator = ParticleAnimatorIn.Value as ParticleAnimator;


            if(animator == null)
            {
                errorMessage.Value = "ParticleAnimator Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }

            // Unity applies its default options for this overload, so a missing receiver is
            // handled as the two-argument SendMessageUpwards defines.
            animator.SendMessageUpwards(((string)methodNameIn.Value), valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = animator;
            base.ActivateTrigger();
        }

    }

    /// <summary>
    /// Block for the SendMessageUpwards overload that takes only a method name, so the receiving
    /// method gets no argument.
    /// </summary>
    [System.ObsoleteAttribute()]
    [VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.SendMessageUpwards()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
    public class ParticleAnimatorSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Incomming, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Receives the animator instance after the message is sent.
        /// </summary>
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            ParticleAnimator animator = ParticleAnimatorIn.Value as ParticleAnimator;


            if(animator == null)
            {
                errorMessage.Value = "ParticleAnimator Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }

            // A null methodName reaches Unity unchanged, because the string cast lets null
            // through.
            animator.SendMessageUpwards(((string)methodNameIn.Value));
            methodNameOut.Value = methodNameIn.Value;
            result.Value = animator;
            base.ActivateTrigger();
        }

    }

    /// <summary>
    /// SendMessageUpwards overload with a method name and options but no value argument.
    /// </summary>
    [System.ObsoleteAttribute()]
    [VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.SendMessageUpwards()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
    public class ParticleAnimatorSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Incomming, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Unboxed to SendMessageOptions in In, so it must hold a value of that enum when the block
        /// runs.
        /// </summary>
        [Parameter(VariableType.Incomming, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;
        [Parameter(VariableType.Outgoing, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            ParticleAnimator animator = ParticleAnimatorIn.Value as ParticleAnimator;


            if(animator == null)
            {
                errorMessage.Value = "ParticleAnimator Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }

            // With options DontRequireReceiver the block reaches Exit even when no script on the
            // GameObject or its ancestors handles the message.
            animator.SendMessageUpwards(((string)methodNameIn.Value), ((SendMessageOptions)optionsIn.Value));
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = animator;
            base.ActivateTrigger();
        }

    }

    /// <summary>
    /// Three-argument SendMessage block, with the same flow as the SendMessageUpwards one, except
    /// that only the animator's own GameObject receives the call, not its ancestors.
    /// </summary>
    [System.ObsoleteAttribute()]
    [VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.SendMessage()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
    public class ParticleAnimatorSendMessageDo : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Incomming, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Incomming, typeof(object), Name="value")]
        public Variable valueIn;
        [Parameter(VariableType.Outgoing, typeof(object), Name="value")]
        public Variable valueOut;
        /// <summary>
        /// Unboxed to SendMessageOptions in In, so a null value throws before the message is sent
        /// and no trigger fires.
        /// </summary>
        [Parameter(VariableType.Incomming, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;
        [Parameter(VariableType.Outgoing, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            ParticleAnimator animator = ParticleAnimatorIn.Value as ParticleAnimator;


            if(animator == null)
            {
                errorMessage.Value = "ParticleAnimator Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }

            // The call runs the named method on every script attached to the animator's GameObject
            // that defines it, passing valueIn as its argument.
            animator.SendMessage(((string)methodNameIn.Value), valueIn.Value, ((SendMessageOptions)optionsIn.Value));
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // The animator becomes the result because SendMessage returns nothing.
            result.Value = animator;
            base.ActivateTrigger();
        }

    }

    /// <summary>
    /// Two-argument SendMessage block: method name and value, with Unity's default options.
    /// </summary>
    [System.ObsoleteAttribute()]
    [VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.SendMessage()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
    public class ParticleAnimatorSendMessageDo1 : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Incomming, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Incomming, typeof(object), Name="value")]
        public Variable valueIn;
        [Parameter(VariableType.Outgoing, typeof(object), Name="value")]
        public Variable valueOut;
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            ParticleAnimator animator = ParticleAnimatorIn.Value as ParticleAnimator;


            if(animator == null)
            {
                errorMessage.Value = "ParticleAnimator Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }

            // valueIn is passed as an object without a cast, so the receiving method's parameter
            // type decides what it accepts.
            animator.SendMessage(((string)methodNameIn.Value), valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = animator;
            base.ActivateTrigger();
        }

    }

    /// <summary>
    /// SendMessage block that takes only a method name and passes no argument to the receiver.
    /// </summary>
    [System.ObsoleteAttribute()]
    [VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.SendMessage()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
    public class ParticleAnimatorSendMessageDo2 : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Incomming, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Set to the animator once the message has been sent, matching the other message blocks.
        /// </summary>
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            ParticleAnimator animator = ParticleAnimatorIn.Value as ParticleAnimator;


            if(animator == null)
            {
                errorMessage.Value = "ParticleAnimator Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }

            // Only methodName is forwarded; the receiver is chosen by name among the scripts on
            // the animator's GameObject.
            animator.SendMessage(((string)methodNameIn.Value));
            methodNameOut.Value = methodNameIn.Value;
            result.Value = animator;
            // Fired after result and the echo output are written, so downstream blocks read
            // current values.
            base.ActivateTrigger();
        }

    }
}
