/*
 * Wraps Unity's SpringJoint messaging calls and instance-ID lookup as visual logic blocks, plus
 * one block that tests two RigidbodyInterpolation values for equality. Each SpringJoint block
 * registers its "Exit" and "Error" trigger names in OnInitializeDefaultData. Its In entry reads
 * the joint from SpringJointIn and, if none is found, writes errorMessage and fires "Error".
 * Otherwise it makes the Unity call, copies each input parameter to its matching output, stores
 * the joint or call result in result, and calls ActivateTrigger with no name. The blocks share no
 * state; each reads and writes only its own Variable fields.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
/// <summary>
/// Calls SendMessageUpwards with only a method name, so Unity calls that method on the joint's game
/// object and on each of its ancestors, using the options Unity picks for this overload.
/// </summary>
[System.ObsoleteAttribute]
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
[VisualLogicBlockDescription(@"SpringJoint.SendMessageUpwards()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
public class SpringJointSendMessageUpwardsDo2 : LogicBlock
{
    /// <summary>
    /// Read with `as`, so a null value or any object that is not a SpringJoint yields null and
    /// takes the error path instead of throwing.
    /// </summary>
    public Variable SpringJointIn;
        /// <summary>
        /// Written only on the error path. A later successful run leaves it unchanged, so it can
        /// still hold the text from an earlier failure.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
    /// <summary>
    /// Set to the same joint that was read, and only after the call returns, so a following block
    /// can keep working on that joint.
    /// </summary>
    public Variable result;
        
    /// <summary>
    /// The "Error" name registered here must match the string In passes to ActivateTrigger on the
    /// null path.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger()]
    public void In()
    {
        UnityEngine.SpringJoint l_SpringJoint = (SpringJointIn.Value as UnityEngine.SpringJoint);

        // Unity overloads == for its objects, so a joint that has been destroyed also compares
        // equal to null and is reported as NULL here.
        if (l_SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            // Returning here skips the call and every output copy, so methodNameOut and result
            // keep whatever values they held before.
            return;
        }
        
        
        // Casting null to string gives null. A value of any other non-string type throws
        // InvalidCastException before any output is written.
        l_SpringJoint.SendMessageUpwards((string)methodNameIn.Value);
        // The copy comes after the call, so if the call throws, methodNameOut is not updated for
        // this run.
        methodNameOut.Value = methodNameIn.Value;
        
        result.Value = l_SpringJoint;
        // Success uses the no-argument ActivateTrigger, while the failure path above names "Error"
        // explicitly.
        ActivateTrigger();
    }
}

/// <summary>
/// Same as the upward send without options, but it passes a SendMessageOptions value. This lets the
/// graph choose whether a missing receiver is reported.
/// </summary>
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
[VisualLogicBlockDescription(@"SpringJoint.SendMessageUpwards()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[System.ObsoleteAttribute]
public class SpringJointSendMessageUpwardsDo3 : LogicBlock
{
    public Variable SpringJointIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
    public Variable result;
        
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger()]
    public void In()
    {
        // Same `as` lookup as the other blocks: a missing or wrongly typed input is handled by the
        // error branch, not by an exception.
        UnityEngine.SpringJoint l_SpringJoint = (SpringJointIn.Value as UnityEngine.SpringJoint);

        if (l_SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        
        // The options cast unboxes optionsIn.Value, so a null there throws NullReferenceException.
        // With DontRequireReceiver, Unity stays silent when no component on the object or its
        // ancestors has the method; RequireReceiver makes Unity log an error.
        l_SpringJoint.SendMessageUpwards((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        // Both inputs are mirrored to outputs only after the send returns, in the same order they
        // were read.
        optionsOut.Value = optionsIn.Value;
        
        result.Value = l_SpringJoint;
        ActivateTrigger();
    }
}

/// <summary>
/// Calls SendMessage with an argument and options. This reaches components on the joint's own game
/// object only, not its parents or children.
/// </summary>
[VisualLogicBlock("SendMessage", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
[VisualLogicBlockDescription(@"SpringJoint.SendMessage()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
[System.ObsoleteAttribute]
public class SpringJointSendMessageDo : LogicBlock
{
    public Variable SpringJointIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
    /// <summary>
    /// Holds the joint after a successful send, the same as the other messaging blocks.
    /// </summary>
    public Variable result;
        
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger()]
    public void In()
    {
        UnityEngine.SpringJoint l_SpringJoint = (SpringJointIn.Value as UnityEngine.SpringJoint);

        if (l_SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        
        // valueIn.Value is passed as a plain object and handed to the receiving method as its
        // single argument. The options cast needs a non-null SendMessageOptions, as in the upward
        // variant.
        l_SpringJoint.SendMessage((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        // The argument is copied through as the same object passed to the call, so downstream
        // blocks see what was sent.
        valueOut.Value = valueIn.Value;
        optionsOut.Value = optionsIn.Value;
        
        result.Value = l_SpringJoint;
        ActivateTrigger();
    }
}

/// <summary>
/// Sends to the joint's own game object with one argument and the options Unity picks for this
/// overload.
/// </summary>
[VisualLogicBlockDescription(@"SpringJoint.SendMessage()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
[VisualLogicBlock("SendMessage", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
[System.ObsoleteAttribute]
public class SpringJointSendMessageDo1 : LogicBlock
{
    public Variable SpringJointIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
    /// <summary>
    /// Assigned only on success; on a null joint it keeps its previous value.
    /// </summary>
    public Variable result;
        
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger()]
    public void In()
    {
        // A destroyed joint also fails the null test below because of Unity's == overload.
        UnityEngine.SpringJoint l_SpringJoint = (SpringJointIn.Value as UnityEngine.SpringJoint);

        if (l_SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        
        // Only the method name is cast. The argument goes through uncast, so any object type is
        // accepted here.
        l_SpringJoint.SendMessage((string)methodNameIn.Value, valueIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        // Copied after the call, so a throwing send leaves valueOut and methodNameOut unchanged.
        valueOut.Value = valueIn.Value;
        
        result.Value = l_SpringJoint;
        ActivateTrigger();
    }
}

/// <summary>
/// The smallest SendMessage form: method name only, sent to the joint's own game object.
/// </summary>
[VisualLogicBlock("SendMessage", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
[VisualLogicBlockDescription(@"SpringJoint.SendMessage()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[System.ObsoleteAttribute]
public class SpringJointSendMessageDo2 : LogicBlock
{
    public Variable SpringJointIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
    public Variable result;
        
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger()]
    public void In()
    {
        UnityEngine.SpringJoint l_SpringJoint = (SpringJointIn.Value as UnityEngine.SpringJoint);

        if (l_SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        
        // With no argument, Unity calls the receiving method without parameters. A null or
        // non-string name behaves as described for the cast in the first block.
        l_SpringJoint.SendMessage((string)methodNameIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        
        // Result is the joint itself, not a value returned by SendMessage.
        result.Value = l_SpringJoint;
        ActivateTrigger();
    }
}

/// <summary>
/// SendMessage with options but no argument, limited to the joint's own game object.
/// </summary>
[VisualLogicBlock("SendMessage", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
[VisualLogicBlockDescription(@"SpringJoint.SendMessage()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[System.ObsoleteAttribute]
public class SpringJointSendMessageDo3 : LogicBlock
{
    public Variable SpringJointIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
    public Variable result;
        
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger()]
    public void In()
    {
        UnityEngine.SpringJoint l_SpringJoint = (SpringJointIn.Value as UnityEngine.SpringJoint);

        if (l_SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        
        // Both casts run before the send, so a bad options value throws before Unity looks for any
        // receiver.
        l_SpringJoint.SendMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        // Outputs mirror the inputs exactly; neither value is changed by the call.
        optionsOut.Value = optionsIn.Value;
        
        result.Value = l_SpringJoint;
        ActivateTrigger();
    }
}

/// <summary>
/// BroadcastMessage with an argument and options reaches the joint's game object and every child
/// below it, the opposite direction from SendMessageUpwards.
/// </summary>
[VisualLogicBlock("BroadcastMessage", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
[VisualLogicBlockDescription(@"SpringJoint.BroadcastMessage()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
[System.ObsoleteAttribute]
public class SpringJointBroadcastMessageDo : LogicBlock
{
    public Variable SpringJointIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Out, typeof(object), Name = "parameter")]
        public Variable parameterOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
    public Variable result;
        
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger()]
    public void In()
    {
        UnityEngine.SpringJoint l_SpringJoint = (SpringJointIn.Value as UnityEngine.SpringJoint);

        if (l_SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        
        // parameterIn goes through uncast as the one argument. The options cast unboxes, so a null
        // options input throws NullReferenceException.
        l_SpringJoint.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        // Copied after the broadcast returns, so this output reflects the value that was sent, not
        // anything a receiver produced.
        parameterOut.Value = parameterIn.Value;
        optionsOut.Value = optionsIn.Value;
        
        result.Value = l_SpringJoint;
        ActivateTrigger();
    }
}

/// <summary>
/// Broadcast down the hierarchy with one argument and the options Unity picks for this overload.
/// </summary>
[VisualLogicBlockDescription(@"SpringJoint.BroadcastMessage()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
[System.ObsoleteAttribute]
[VisualLogicBlock("BroadcastMessage", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
public class SpringJointBroadcastMessageDo1 : LogicBlock
{
    public Variable SpringJointIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Out, typeof(object), Name = "parameter")]
        public Variable parameterOut;
    public Variable result;
        
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger()]
    public void In()
    {
        UnityEngine.SpringJoint l_SpringJoint = (SpringJointIn.Value as UnityEngine.SpringJoint);

        if (l_SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        
        // Any object, including null, is accepted as the argument because it is not cast.
        l_SpringJoint.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        parameterOut.Value = parameterIn.Value;
        
        result.Value = l_SpringJoint;
        // Reached only when the joint lookup succeeded and the broadcast returned without
        // throwing.
        ActivateTrigger();
    }
}

/// <summary>
/// Broadcast down the hierarchy with only a method name.
/// </summary>
[VisualLogicBlock("BroadcastMessage", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
[System.ObsoleteAttribute]
[VisualLogicBlockDescription(@"SpringJoint.BroadcastMessage()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
public class SpringJointBroadcastMessageDo2 : LogicBlock
{
    public Variable SpringJointIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
    public Variable result;
        
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger()]
    public void In()
    {
        UnityEngine.SpringJoint l_SpringJoint = (SpringJointIn.Value as UnityEngine.SpringJoint);

        if (l_SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        
        // The receiving method is called without parameters on the game object and each child.
        l_SpringJoint.BroadcastMessage((string)methodNameIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        
        result.Value = l_SpringJoint;
        // As in every SpringJoint block here, success fires the unnamed trigger after result is
        // set.
        ActivateTrigger();
    }
}

/// <summary>
/// Broadcast down the hierarchy with a method name and options, and no argument.
/// </summary>
[VisualLogicBlockDescription(@"SpringJoint.BroadcastMessage()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[VisualLogicBlock("BroadcastMessage", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
[System.ObsoleteAttribute]
public class SpringJointBroadcastMessageDo3 : LogicBlock
{
    public Variable SpringJointIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
    public Variable result;
        
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger()]
    public void In()
    {
        UnityEngine.SpringJoint l_SpringJoint = (SpringJointIn.Value as UnityEngine.SpringJoint);

        if (l_SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        
        // The options cast needs optionsIn to hold a SendMessageOptions value; null throws before
        // the broadcast starts.
        l_SpringJoint.BroadcastMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        // optionsOut is written last, after methodNameOut, matching the input order.
        optionsOut.Value = optionsIn.Value;
        
        result.Value = l_SpringJoint;
        ActivateTrigger();
    }
}

/// <summary>
/// The only SpringJoint block here that outputs a computed value instead of mirroring its inputs.
/// Here result is a declared int output parameter, not the joint.
/// </summary>
[VisualLogicBlock("GetInstanceID", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
[VisualLogicBlockDescription(@"SpringJoint.GetInstanceID()

Input parameters:
 - SpringJoint Instance (SpringJoint)

Output parameters:
 - result (Int32)
")]
[System.ObsoleteAttribute]
public class SpringJointGetInstanceIDDo : LogicBlock
{
    public Variable SpringJointIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Receives the boxed int from GetInstanceID on success; on the error path it keeps its
        /// previous value.
        /// </summary>
        [Parameter(VariableType.Out, typeof(int), Name = "result")]
        public Variable result;
        
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger()]
    public void In()
    {
        UnityEngine.SpringJoint l_SpringJoint = (SpringJointIn.Value as UnityEngine.SpringJoint);

        if (l_SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        
        // Unity gives each object its own instance ID, so two joints on the same game object still
        // produce different numbers.
        result.Value = l_SpringJoint.GetInstanceID();
        ActivateTrigger();
    }
}

/// <summary>
/// Tests two RigidbodyInterpolation values for equality and branches on the outcome. It has no
/// error trigger and no null handling.
/// </summary>
[VisualLogicBlockDescription(@"Compares the two RigidbodyInterpolation enumerations")]
[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/RigidbodyInterpolation", ParentName = "RigidbodyInterpolation Do")]
public class RigidbodyInterpolationCompareDo: LogicBlock
{
    /// <summary>
    /// Both inputs are unboxed directly in In, so each must hold a RigidbodyInterpolation value; a
    /// null in either throws NullReferenceException.
    /// </summary>
    public Variable lhs;
    public Variable rhs;
        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;
        
    /// <summary>
    /// Registers "TRUE" and "FALSE" instead of "Exit" and "Error".
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("TRUE");
        RegisterOutputTrigger("FALSE");
    }
    
    [EntryTrigger()]
    public void In()
    {
        // Compares the two enum values. For example, Interpolate against Interpolate stores true,
        // and None against Extrapolate stores false.
        result.Value = ((UnityEngine.RigidbodyInterpolation)lhs.Value == (UnityEngine.RigidbodyInterpolation)rhs.Value);
        
        // Branches on the value just stored in result rather than on a local, so result already
        // holds the outcome when either trigger fires.
        if ((bool)result.Value)
        {
            // The equal case calls ActivateTrigger with no name.
            ActivateTrigger();
        }
        else
        {
            // Only the unequal case names its trigger, "FALSE", which is one of the two names
            // registered above.
            ActivateTrigger("FALSE");
        }
    }
}
}
