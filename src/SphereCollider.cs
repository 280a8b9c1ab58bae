/*
 * Wraps individual SphereCollider methods inherited from Component as blocks for a visual logic
 * runtime, one method overload per class. Each class declares its ports as Variable fields, most
 * of them tagged with Parameter attributes, and registers its outgoing triggers in
 * OnInitializeDefaultData. When the [EntryTrigger] method In runs, it reads the collider from
 * SphereColliderIn and casts the other inputs. It then makes a single Unity call, writes the
 * result and copies each input into its same-named output, and then fires a trigger. Most blocks
 * send a missing or wrong-typed collider down an "Error" trigger with a message, while the
 * CompareTag block instead branches on its boolean result.
 */
using System.Runtime;
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Exposes the Type overload of GetComponent. Its block name and menu path are the same as
    /// those of SphereColliderGetComponentDo1, so the two blocks differ only in whether the type
    /// port carries a System.Type or a string. The description is plain text joined with \r\n, so
    /// each parameter appears on its own line.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponent", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
    [VisualLogicBlockDescription
            ("SphereCollider.GetComponent()" + "\r\n" +
            "\r\nInput parameters:" +
            "\r\n - SphereCollider Instance (SphereCollider)" +
            "\r\n - type (Type)"+
            "\r\n"+
            "\r\nOutput parameters:"+
            "\r\n - type (Type)"+
            "\r\n - result (Component)"+
            "\r\n"
            )]
    [Obsolete]
    public class SphereColliderGetComponentDo : LogicBlock
    {
        /// <summary>
        /// Holds the collider to operate on. In reads it with an as cast, so any value that is not
        /// a SphereCollider is handled the same way as null.
        /// </summary>
        public Variable SphereColliderIn;
        /// <summary>
        /// Set only on the failure path, just before Error fires. A successful run leaves whatever
        /// value this port held before.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        /// <summary>
        /// Mirrors typeIn after the call, so a connected block can read the type from this node's
        /// outputs.
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        /// <summary>
        /// Registers Exit and Error as the triggers In can fire. Error is chosen by name on the
        /// null path, while the success path calls ActivateTrigger with no argument.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Runs when the block's entry trigger is activated. It either fires Error and returns
        /// early, or makes the call and fires the success trigger, never both.
        /// </summary>
        [EntryTrigger]
        public void In ()
        {
            // The as cast yields null both for an unset input and for a value of another type.
            // Because the variable's static type is SphereCollider, the null check below uses
            // UnityEngine.Object equality, which also treats a destroyed collider as null.
            SphereCollider spherecolliderInCode = SphereColliderIn.Value as SphereCollider;
            if (spherecolliderInCode == null)
            {
                // The message is written before Error fires, so a block attached to that trigger
                // can read it.
                errorMessage.Value = "SphereCollider Instance is NULL";
                ActivateTrigger("Error");
                // Returning here skips the call and leaves result and typeOut holding their
                // previous values.
                return;
            }
            // GetComponent searches only the collider's own game object and yields null when no
            // component of that type is attached. The cast to System.Type also succeeds for null,
            // so an unset type input reaches Unity as null.
            result.Value = spherecolliderInCode.GetComponent((System.Type) typeIn.Value);
            // This echo is written after the call, so if GetComponent throws, neither output
            // changes and no trigger fires.
            typeOut.Value = typeIn.Value;
            // The argument-free call is the success path, and every output is already set when it
            // is made.
            ActivateTrigger();
        }
    }

    /// <summary>
    /// String overload of GetComponent, sharing its block name and menu path with the Type version
    /// but taking the component type by name.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponent", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
    [VisualLogicBlockDescription
            ("SphereCollider.GetComponent()" + "\r\n" +
            "\r\nInput parameters:" +
            "\r\n - SphereCollider Instance (SphereCollider)" +
            "\r\n - type (String)"+
            "\r\n"+
            "\r\nOutput parameters:"+
            "\r\n - type (String)"+
            "\r\n - result (Component)"+
            "\r\n"
            )]
    [Obsolete]
    public class SphereColliderGetComponentDo1 : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Takes the component's type name as text rather than a System.Type. The (string) cast in
        /// In throws InvalidCastException if a non-string value is connected.
        /// </summary>
        [Parameter(VariableType.Input, typeof(string), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(string), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In ()
        {
            SphereCollider spherecolliderInCode = SphereColliderIn.Value as SphereCollider;
            if (spherecolliderInCode == null)
            {
                errorMessage.Value = "SphereCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unity resolves the name and returns the matching component on this game object, or
            // null if nothing by that name is attached. For example, "Rigidbody" on an object that
            // has a Rigidbody yields that Rigidbody.
            result.Value = spherecolliderInCode.GetComponent((string) typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Wraps GetComponentInChildren(Type), which checks the collider's own game object as well as
    /// its descendants, not only the children.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
    [VisualLogicBlockDescription
            ("SphereCollider.GetComponentInChildren()" + "\r\n" +
            "\r\nInput parameters:" +
            "\r\n - SphereCollider Instance (SphereCollider)" +
            "\r\n - t (Type)"+
            "\r\n"+
            "\r\nOutput parameters:"+
            "\r\n - t (Type)"+
            "\r\n - result (Component)"+
            "\r\n"
            )]
    [Obsolete]
    public class SphereColliderGetComponentInChildrenDo : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In ()
        {
            SphereCollider spherecolliderInCode = SphereColliderIn.Value as SphereCollider;
            if (spherecolliderInCode == null)
            {
                errorMessage.Value = "SphereCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Returns the first match, checking the collider's own object before its children, or
            // null when nothing matches. This one-argument form skips inactive game objects.
            result.Value = spherecolliderInCode.GetComponentInChildren((System.Type) tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }




    /// <summary>
    /// Wraps the one-argument GetComponentsInChildren(Type), which gathers every match rather than
    /// only the first, so its result port is typed as Component[].
    /// </summary>
    [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
    [VisualLogicBlockDescription
            ("SphereCollider.GetComponentsInChildren()" + "\r\n" +
            "\r\nInput parameters:" +
            "\r\n - SphereCollider Instance (SphereCollider)" +
            "\r\n - t (Type)"+
            "\r\n"+
            "\r\nOutput parameters:"+
            "\r\n - t (Type)"+
            "\r\n - result (Component[])"+
            "\r\n"
            )]
    [Obsolete]
    public class SphereColliderGetComponentsInChildrenDo : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Array-typed output that receives every match found by the call.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In ()
        {
            SphereCollider spherecolliderInCode = SphereColliderIn.Value as SphereCollider;
            if (spherecolliderInCode == null)
            {
                errorMessage.Value = "SphereCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The array includes components on the collider's own object and on its active
            // descendants. It is empty rather than null when nothing matches.
            result.Value = spherecolliderInCode.GetComponentsInChildren((System.Type) tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Adds the includeInactive flag to GetComponentsInChildren. It shares its block name with
    /// SphereColliderGetComponentsInChildrenDo and differs only by that extra input and its echo.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
    [VisualLogicBlockDescription
            ("SphereCollider.GetComponentsInChildren()" + "\r\n" +
            "\r\nInput parameters:" +
            "\r\n - SphereCollider Instance (SphereCollider)" +
            "\r\n - t (Type)"+
            "\r\n - includeInactive (Boolean)"+
            "\r\n"+
            "\r\nOutput parameters:"+
            "\r\n - t (Type)"+
            "\r\n - includeInactive (Boolean)"+
            "\r\n - result (Component[])"+
            "\r\n"
            )]
    [Obsolete]
    public class SphereColliderGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Must hold a boxed bool. The (bool) unboxing in In throws NullReferenceException when the
        /// port is unset, and InvalidCastException for any other type.
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In ()
        {
            SphereCollider spherecolliderInCode = SphereColliderIn.Value as SphereCollider;
            if (spherecolliderInCode == null)
            {
                errorMessage.Value = "SphereCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // With includeInactive true, components on inactive descendants are returned too. For
            // example, if the collider's object and two children each have a Rigidbody and one
            // child is inactive, false gives an array of 2 and true gives 3.
            result.Value = spherecolliderInCode.GetComponentsInChildren((System.Type) tIn.Value, (bool) includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            // Echoes the raw input object rather than the unboxed bool, so the output holds
            // exactly what was connected.
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Wraps GetComponents(Type), which returns every matching component on the collider's own game
    /// object only, with no search of its children.
    /// </summary>
    [VisualLogicBlockAttribute("GetComponents", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
    [VisualLogicBlockDescription
            ("SphereCollider.GetComponents()" + "\r\n" +
            "\r\nInput parameters:" +
            "\r\n - SphereCollider Instance (SphereCollider)" +
            "\r\n - type (Type)"+
            "\r\n"+
            "\r\nOutput parameters:"+
            "\r\n - type (Type)"+
            "\r\n - result (Component[])"+
            "\r\n"
            )]
    [Obsolete]
    public class SphereColliderGetComponentsDo : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In ()
        {
            SphereCollider spherecolliderInCode = SphereColliderIn.Value as SphereCollider;
            if (spherecolliderInCode == null)
            {
                errorMessage.Value = "SphereCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // For a game object with two BoxColliders and typeIn set to typeof(BoxCollider), the
            // result is an array of length 2. With no match, it is an empty array.
            result.Value = spherecolliderInCode.GetComponents((System.Type) typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }


    /// <summary>
    /// Wraps CompareTag and turns its boolean result into a branch between the TRUE and FALSE
    /// triggers, rather than an Exit and Error pair.
    /// </summary>
    [VisualLogicBlockAttribute("CompareTag", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
    [VisualLogicBlockDescription
            ("SphereCollider.CompareTag()" + "\r\n" +
            "\r\nInput parameters:" +
            "\r\n - SphereCollider Instance (SphereCollider)" +
            "\r\n - tag (String)"+
            "\r\n"+
            "\r\nOutput parameters:"+
            "\r\n - tag (String)"+
            "\r\n - result (Boolean)"+
            "\r\n"
            )]
    [Obsolete]
    public class SphereColliderCompareTagDo : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Output, typeof(string), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Only these two triggers are registered here, and there is no Error trigger, so a
            // failure inside In surfaces as an exception instead of a trigger.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In ()
        {
            // Uses a direct cast instead of as. An unset input gives null, which makes the
            // CompareTag call below throw NullReferenceException, and a value of another type
            // throws InvalidCastException on this line.
            SphereCollider spherecolliderInCode = (SphereCollider) SphereColliderIn.Value;
            // CompareTag checks the game object's tag. For an object tagged "Player", a tagIn of
            // "Player" stores true and "Enemy" stores false.
            result.Value = spherecolliderInCode.CompareTag((string) tagIn.Value);
            tagOut.Value = tagIn.Value;

            // result.Value is unboxed back to bool to choose the branch. True calls the
            // argument-free ActivateTrigger, and false fires FALSE by name.
            if( (bool) result.Value == true) ActivateTrigger();
            else ActivateTrigger("FALSE");
        }
    }

    /// <summary>
    /// Wraps the three-argument SendMessageUpwards. It calls the named method on every
    /// MonoBehaviour on the collider's game object and on each of its ancestors, passing value as
    /// the argument.
    /// </summary>
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
    [VisualLogicBlockDescription
            ("SphereCollider.SendMessageUpwards()" + "\r\n" +
            "\r\nInput parameters:" +
            "\r\n - SphereCollider Instance (SphereCollider)" +
            "\r\n - methodName (String)"+
            "\r\n - value (Object)"+
            "\r\n - options (SendMessageOptions)"+
            "\r\n"+
            "\r\nOutput parameters:"+
            "\r\n - methodName (String)"+
            "\r\n - value (System.Object)"+
            "\r\n - options (SendMessageOptions)"+
            "\r\n"
            )]
    [Obsolete]
    public class SphereColliderSendMessageUpwardsDo : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Unboxed to SendMessageOptions in In, so it must hold that enum. RequireReceiver makes
        /// Unity log an error when no receiver method is found, and DontRequireReceiver suppresses
        /// that error.
        /// </summary>
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Untyped port that receives the collider itself after the message is sent, since
        /// SendMessageUpwards returns nothing.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In ()
        {
            SphereCollider spherecolliderInCode = SphereColliderIn.Value as SphereCollider;
            if (spherecolliderInCode == null)
            {
                errorMessage.Value = "SphereCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The message is sent before any output is written, so outputs from an earlier run
            // stay in place if this call throws.
            spherecolliderInCode.SendMessageUpwards((string) methodNameIn.Value, (object) valueIn.Value, (SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Stores the same collider that was read from SphereColliderIn, not anything produced
            // by the receivers.
            result.Value = spherecolliderInCode;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Two-argument SendMessageUpwards, taking methodName and value and using Unity's default
    /// options, which require a receiver.
    /// </summary>
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
    [VisualLogicBlockDescription
            ("SphereCollider.SendMessageUpwards()" + "\r\n" +
            "\r\nInput parameters:" +
            "\r\n - SphereCollider Instance (SphereCollider)" +
            "\r\n - methodName (String)"+
            "\r\n - value (Object)"+
            "\r\n"+
            "\r\nOutput parameters:"+
            "\r\n - methodName (String)"+
            "\r\n - value (System.Object)"+
            "\r\n"
            )]
    [Obsolete]
    public class SphereColliderSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In ()
        {
            SphereCollider spherecolliderInCode = SphereColliderIn.Value as SphereCollider;
            if (spherecolliderInCode == null)
            {
                errorMessage.Value = "SphereCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The (object) cast changes nothing, so valueIn.Value is handed to the receivers as
            // is, including null.
            spherecolliderInCode.SendMessageUpwards((string) methodNameIn.Value, (object) valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = spherecolliderInCode;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// One-argument SendMessageUpwards, which sends only the method name, with no value and default
    /// options.
    /// </summary>
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
    [VisualLogicBlockDescription
            ("SphereCollider.SendMessageUpwards()" + "\r\n" +
            "\r\nInput parameters:" +
            "\r\n - SphereCollider Instance (SphereCollider)" +
            "\r\n - methodName (String)"+
            "\r\n"+
            "\r\nOutput parameters:"+
            "\r\n - methodName (String)"+
            "\r\n"
            )]
    [Obsolete]
    public class SphereColliderSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In ()
        {
            SphereCollider spherecolliderInCode = SphereColliderIn.Value as SphereCollider;
            if (spherecolliderInCode == null)
            {
                errorMessage.Value = "SphereCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Receivers run synchronously during this call, so any state they change is already
            // visible when the trigger below fires.
            spherecolliderInCode.SendMessageUpwards((string) methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = spherecolliderInCode;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// SendMessageUpwards with methodName and options but no value. Here the description attribute
    /// is listed before the block attribute, which does not change either attribute.
    /// </summary>
    [VisualLogicBlockDescription
            ("SphereCollider.SendMessageUpwards()" + "\r\n" +
            "\r\nInput parameters:" +
            "\r\n - SphereCollider Instance (SphereCollider)" +
            "\r\n - methodName (String)"+
            "\r\n - options (SendMessageOptions)"+
            "\r\n"+
            "\r\nOutput parameters:"+
            "\r\n - methodName (String)"+
            "\r\n - options (SendMessageOptions)"+
            "\r\n"
            )]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
    [Obsolete]
    public class SphereColliderSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In ()
        {
            SphereCollider spherecolliderInCode = SphereColliderIn.Value as SphereCollider;
            if (spherecolliderInCode == null)
            {
                errorMessage.Value = "SphereCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The options cast unboxes, so an unset options port throws NullReferenceException
            // before any message is sent.
            spherecolliderInCode.SendMessageUpwards((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = spherecolliderInCode;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Wraps SendMessage, which differs from SendMessageUpwards by reaching only the MonoBehaviours
    /// on the collider's own game object, not its ancestors.
    /// </summary>
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
    [VisualLogicBlockDescription
            ("SphereCollider.SendMessage()" + "\r\n" +
            "\r\nInput parameters:" +
            "\r\n - SphereCollider Instance (SphereCollider)" +
            "\r\n - methodName (String)"+
            "\r\n - value (Object)"+
            "\r\n - options (SendMessageOptions)"+
            "\r\n"+
            "\r\nOutput parameters:"+
            "\r\n - methodName (String)"+
            "\r\n - value (System.Object)"+
            "\r\n - options (SendMessageOptions)"+
            "\r\n"
            )]
    [Obsolete]
    public class SphereColliderSendMessageDo : LogicBlock
    {
        public Variable SphereColliderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In ()
        {
            SphereCollider spherecolliderInCode = SphereColliderIn.Value as SphereCollider;
            if (spherecolliderInCode == null)
            {
                errorMessage.Value = "SphereCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Uses the same argument order and casts as the three-argument SendMessageUpwards
            // block. For methodName "OnHit" and value 5, each script on this object that has an
            // OnHit method receives 5.
            spherecolliderInCode.SendMessage((string) methodNameIn.Value, (object) valueIn.Value, (SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // As in the SendMessageUpwards blocks, result carries the target collider, because
            // SendMessage itself returns nothing.
            result.Value = spherecolliderInCode;
            ActivateTrigger();
        }
    }
}
