/*
 * Visual logic blocks that wrap Unity calls: some forward messages to a ConstantForce or read its
 * instance ID, and the rest read or write properties of a Collider. Every block follows the same
 * flow. OnInitializeDefaultData registers the "Exit" and "Error" trigger names. The In entry
 * trigger then casts the input Variable to the Unity type, and if that gives null it writes a
 * message and activates "Error". Otherwise it makes the Unity call, fills its output Variables and
 * activates the no-argument trigger. Blocks share no state; all data passes through their public
 * Variable fields, whose Value is read and written as object.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Wraps SendMessage with a method name and one argument, so Unity calls that method on the scripts
/// of the ConstantForce's GameObject; the name and value are echoed to outputs after the call.
/// </summary>
[ObsoleteAttribute()]
[VisualLogicBlockDescription(@"ConstantForce.SendMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
[VisualLogicBlock("SendMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
public class ConstantForceSendMessageDo1: LogicBlock
{
    /// <summary>
    /// Holds the target component; anything that is not a ConstantForce, including null, ends on
    /// the Error path.
    /// </summary>
    public Variable ConstantForceIn;
    /// <summary>
    /// Written only on the null path, so a successful run leaves any earlier message in place.
    /// </summary>
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    [Parameter(VariableType.In, typeof(object), Name = "value")]
    public Variable valueIn;
    [Parameter(VariableType.Out, typeof(object), Name = "value")]
    public Variable valueOut;
    /// <summary>
    /// Set only after a successful call, so it stays unchanged when the block takes the Error path.
    /// </summary>
    [Parameter(VariableType.Out, typeof(ConstantForce), Name = "ConstantForce")]
    public Variable result;
    /// <summary>
    /// Registers both trigger names that In later activates; In asks for "Error" by name, so
    /// renaming it in only one place breaks that path.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger()]
    public void In()
    {
    // The as cast yields null for a wrong type instead of throwing, so missing and mistyped inputs
    // both reach the one check below; that check uses Unity's equality, which also treats a
    // destroyed component as null.
    var ConstantForceIn_cast_0 = ConstantForceIn.Value as ConstantForce;
    if(ConstantForceIn_cast_0 == null)
    {
        errorMessage.Value = "ConstantForce Instance is NULL";
        ActivateTrigger("Error");
        return;
    }
        // The string cast throws if methodNameIn holds a non-string, while a null name passes
        // through to Unity; a throw here leaves every output unwritten and activates no trigger.
        ConstantForceIn_cast_0.SendMessage((System.String )methodNameIn.Value, (System.Object )valueIn.Value);
        // The echoes run only after the call returns, so downstream blocks see exactly the name
        // and value that were sent.
        methodNameOut.Value = (System.String) methodNameIn.Value;
        valueOut.Value = (System.Object) valueIn.Value;
        // Passing the instance on lets a following block reuse it without wiring the original
        // input again.
        result.Value = (System.Object)ConstantForceIn_cast_0;
        ActivateTrigger();
    }
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// SendMessage overload with only a method name, so the receiving method gets no argument and there
/// is no value to echo.
/// </summary>
[VisualLogicBlockDescription(@"ConstantForce.SendMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[ObsoleteAttribute()]
[VisualLogicBlock("SendMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
public class ConstantForceSendMessageDo2: LogicBlock
{
    public Variable ConstantForceIn;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    [Parameter(VariableType.Out, typeof(ConstantForce), Name = "ConstantForce")]
    public Variable result;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger()]
    public void In()
    {
    var ConstantForceIn_cast_0 = ConstantForceIn.Value as ConstantForce;
    if(ConstantForceIn_cast_0 == null)
    {
        errorMessage.Value = "ConstantForce Instance is NULL";
        ActivateTrigger("Error");
        return;
    }
        // Same cast rule as the other overloads: a non-string name throws before any output is
        // written.
        ConstantForceIn_cast_0.SendMessage((System.String )methodNameIn.Value);
        methodNameOut.Value = (System.String) methodNameIn.Value;
        result.Value = (System.Object)ConstantForceIn_cast_0;
        ActivateTrigger();
    }
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// SendMessage overload taking SendMessageOptions, which tells Unity whether a missing receiver
/// should be reported as an error.
/// </summary>
[VisualLogicBlockDescription(@"ConstantForce.SendMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[VisualLogicBlock("SendMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
[ObsoleteAttribute()]
public class ConstantForceSendMessageDo3: LogicBlock
{
    public Variable ConstantForceIn;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsOut;
    [Parameter(VariableType.Out, typeof(ConstantForce), Name = "ConstantForce")]
    public Variable result;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger()]
    public void In()
    {
    var ConstantForceIn_cast_0 = ConstantForceIn.Value as ConstantForce;
    if(ConstantForceIn_cast_0 == null)
    {
        errorMessage.Value = "ConstantForce Instance is NULL";
        ActivateTrigger("Error");
        return;
    }
        // Casting the options Value to the enum unboxes it, so a null options input throws
        // NullReferenceException before the message is sent.
        ConstantForceIn_cast_0.SendMessage((System.String )methodNameIn.Value, (SendMessageOptions )optionsIn.Value);
        methodNameOut.Value = (System.String) methodNameIn.Value;
        // Echoing the options keeps the value used for the call available to the next block.
        optionsOut.Value = (SendMessageOptions) optionsIn.Value;
        result.Value = (System.Object)ConstantForceIn_cast_0;
        ActivateTrigger();
    }
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Wraps BroadcastMessage, which reaches the scripts on the ConstantForce's GameObject and on its
/// children, with both an argument and options.
/// </summary>
[VisualLogicBlock("BroadcastMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
[VisualLogicBlockDescription(@"ConstantForce.BroadcastMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
[ObsoleteAttribute()]
public class ConstantForceBroadcastMessageDo: LogicBlock
{
    public Variable ConstantForceIn;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    [Parameter(VariableType.In, typeof(object), Name = "parameter")]
    public Variable parameterIn;
    [Parameter(VariableType.Out, typeof(object), Name = "parameter")]
    public Variable parameterOut;
    [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsOut;
    [Parameter(VariableType.Out, typeof(ConstantForce), Name = "ConstantForce")]
    public Variable result;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger()]
    public void In()
    {
    var ConstantForceIn_cast_0 = ConstantForceIn.Value as ConstantForce;
    if(ConstantForceIn_cast_0 == null)
    {
        errorMessage.Value = "ConstantForce Instance is NULL";
        ActivateTrigger("Error");
        return;
    }
        // Argument order follows Unity's overload: name, parameter, options; the parameter may be
        // null and is passed as is.
        ConstantForceIn_cast_0.BroadcastMessage((System.String )methodNameIn.Value, (System.Object )parameterIn.Value, (SendMessageOptions )optionsIn.Value);
        methodNameOut.Value = (System.String) methodNameIn.Value;
        parameterOut.Value = (System.Object) parameterIn.Value;
        optionsOut.Value = (SendMessageOptions) optionsIn.Value;
        // Returned only after the broadcast and all three echoes, so the chain continues from the
        // same component.
        result.Value = (System.Object)ConstantForceIn_cast_0;
        ActivateTrigger();
    }
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// BroadcastMessage with a name and a parameter; the options are left to Unity's default for this
/// overload.
/// </summary>
[ObsoleteAttribute()]
[VisualLogicBlockDescription(@"ConstantForce.BroadcastMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
[VisualLogicBlock("BroadcastMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
public class ConstantForceBroadcastMessageDo1: LogicBlock
{
    public Variable ConstantForceIn;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    [Parameter(VariableType.In, typeof(object), Name = "parameter")]
    public Variable parameterIn;
    [Parameter(VariableType.Out, typeof(object), Name = "parameter")]
    public Variable parameterOut;
    [Parameter(VariableType.Out, typeof(ConstantForce), Name = "ConstantForce")]
    public Variable result;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger()]
    public void In()
    {
    var ConstantForceIn_cast_0 = ConstantForceIn.Value as ConstantForce;
    if(ConstantForceIn_cast_0 == null)
    {
        errorMessage.Value = "ConstantForce Instance is NULL";
        ActivateTrigger("Error");
        return;
    }
        // A non-string name throws here, and then neither echo nor the trigger runs.
        ConstantForceIn_cast_0.BroadcastMessage((System.String )methodNameIn.Value, (System.Object )parameterIn.Value);
        methodNameOut.Value = (System.String) methodNameIn.Value;
        parameterOut.Value = (System.Object) parameterIn.Value;
        result.Value = (System.Object)ConstantForceIn_cast_0;
        ActivateTrigger();
    }
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// BroadcastMessage with only a method name, so receivers are called without an argument.
/// </summary>
[ObsoleteAttribute()]
[VisualLogicBlockDescription(@"ConstantForce.BroadcastMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[VisualLogicBlock("BroadcastMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
public class ConstantForceBroadcastMessageDo2: LogicBlock
{
    public Variable ConstantForceIn;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    [Parameter(VariableType.Out, typeof(ConstantForce), Name = "ConstantForce")]
    public Variable result;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger()]
    public void In()
    {
    var ConstantForceIn_cast_0 = ConstantForceIn.Value as ConstantForce;
    if(ConstantForceIn_cast_0 == null)
    {
        errorMessage.Value = "ConstantForce Instance is NULL";
        ActivateTrigger("Error");
        return;
    }
        // Same null and cast rules as the other broadcast blocks apply to the name.
        ConstantForceIn_cast_0.BroadcastMessage((System.String )methodNameIn.Value);
        methodNameOut.Value = (System.String) methodNameIn.Value;
        result.Value = (System.Object)ConstantForceIn_cast_0;
        ActivateTrigger();
    }
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// BroadcastMessage with a name and options but no argument.
/// </summary>
[VisualLogicBlockDescription(@"ConstantForce.BroadcastMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[ObsoleteAttribute()]
[VisualLogicBlock("BroadcastMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
public class ConstantForceBroadcastMessageDo3: LogicBlock
{
    public Variable ConstantForceIn;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsOut;
    [Parameter(VariableType.Out, typeof(ConstantForce), Name = "ConstantForce")]
    public Variable result;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger()]
    public void In()
    {
    var ConstantForceIn_cast_0 = ConstantForceIn.Value as ConstantForce;
    if(ConstantForceIn_cast_0 == null)
    {
        errorMessage.Value = "ConstantForce Instance is NULL";
        ActivateTrigger("Error");
        return;
    }
        // A null options input throws while unboxing, before any receiver is reached.
        ConstantForceIn_cast_0.BroadcastMessage((System.String )methodNameIn.Value, (SendMessageOptions )optionsIn.Value);
        methodNameOut.Value = (System.String) methodNameIn.Value;
        optionsOut.Value = (SendMessageOptions) optionsIn.Value;
        result.Value = (System.Object)ConstantForceIn_cast_0;
        ActivateTrigger();
    }
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Reads the ConstantForce's instance ID; apart from the instance it has no inputs and changes
/// nothing on the component.
/// </summary>
[ObsoleteAttribute()]
[VisualLogicBlockDescription(@"ConstantForce.GetInstanceID()

Input parameters:
 - ConstantForce Instance (ConstantForce)

Output parameters:
 - result (Int32)
")]
[VisualLogicBlock("GetInstanceID", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
public class ConstantForceGetInstanceIDDo: LogicBlock
{
    public Variable ConstantForceIn;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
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
    var ConstantForceIn_cast_0 = ConstantForceIn.Value as ConstantForce;
    if(ConstantForceIn_cast_0 == null)
    {
        errorMessage.Value = "ConstantForce Instance is NULL";
        ActivateTrigger("Error");
        return;
    }
        // The int is boxed when stored in Value, so a consumer that unboxes it must use int, not
        // long or another numeric type.
        result.Value = (System.Int32)ConstantForceIn_cast_0.GetInstanceID();
        ActivateTrigger();
    }
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Getter for Collider.enabled. The Collider blocks store the null test in a flag and compare it
/// with a true constant, and that comparison always holds once the guard has passed.
/// </summary>
[VisualLogicBlock("enabled", "UnityEngine/Collider", ParentName = "Collider Get")]
[VisualLogicBlockDescription(@"Return enabled (Boolean) property of Collider")]
public class ColliderenabledGet: LogicBlock
{
    public Variable ColliderIn;
    [Parameter(VariableType.Out, typeof(bool), Name = "enabled")]
    public Variable enabledOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger()]
    public void In()
    {
    // A wrong type or a destroyed collider gives null here, so both reach the Error path.
    var ColliderIn_var = ColliderIn.Value as Collider;
    const bool ColliderIn_cast_bool = true ;
    var ColliderIn_var_cast_bool = ColliderIn_var != null;
    if(!ColliderIn_var_cast_bool)
    {
        errorMessage.Value = "Collider is NULL";
        ActivateTrigger("Error");
        return;
    }
    //Collider cast
    if(ColliderIn_var_cast_bool == ColliderIn_cast_bool)
    {
        // Reached on every call that passed the guard; the return ends In with the value written
        // and the trigger activated.
        enabledOut.Value = (System.Boolean)ColliderIn_var.enabled;
        ActivateTrigger();
        return;
    }
    }
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Setter for Collider.enabled that writes the new value and then hands the same collider on.
/// </summary>
[VisualLogicBlock("enabled", "UnityEngine/Collider", ParentName = "Collider Set")]
[VisualLogicBlockDescription(@"Sets enabled (Boolean) property of Collider")]
public class ColliderenabledSet: LogicBlock
{
    public Variable ColliderIn;
    [Parameter(VariableType.In, typeof(bool), Name = "enabled")]
    public Variable enabledIn;
    /// <summary>
    /// Receives the modified collider, so setters can be chained on one component.
    /// </summary>
    public Variable ColliderOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger()]
    public void In()
    {
    var ColliderIn_var = ColliderIn.Value as Collider;
    const bool ColliderIn_cast_bool = true ;
    var ColliderIn_var_cast_bool = ColliderIn_var != null;
    if(!ColliderIn_var_cast_bool)
    {
        errorMessage.Value = "Collider is NULL";
        ActivateTrigger("Error");
        return;
    }
    //Collider cast
    if(ColliderIn_var_cast_bool == ColliderIn_cast_bool)
    {
        // Unboxing enabledIn throws NullReferenceException on null, which happens before the
        // property changes, so ColliderOut keeps its old value and no trigger fires.
        ColliderIn_var.enabled = (System.Boolean)enabledIn.Value;
        // The output is the object just modified, not a copy taken before the write.
        ColliderOut.Value = (Collider)ColliderIn_var;
        ActivateTrigger();
        return;
    }
    }
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Getter for the Rigidbody the collider is attached to.
/// </summary>
[VisualLogicBlockDescription(@"Return attachedRigidbody (Rigidbody) property of Collider")]
[VisualLogicBlock("attachedRigidbody", "UnityEngine/Collider", ParentName = "Collider Get")]
public class ColliderattachedRigidbodyGet: LogicBlock
{
    public Variable ColliderIn;
    public Variable attachedrigidbodyOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger()]
    public void In()
    {
    var ColliderIn_var = ColliderIn.Value as Collider;
    const bool ColliderIn_cast_bool = true ;
    var ColliderIn_var_cast_bool = ColliderIn_var != null;
    if(!ColliderIn_var_cast_bool)
    {
        errorMessage.Value = "Collider is NULL";
        ActivateTrigger("Error");
        return;
    }
    //Collider cast
    if(ColliderIn_var_cast_bool == ColliderIn_cast_bool)
    {
        // A collider with no Rigidbody yields null here; the block still takes the normal trigger,
        // not Error, so callers must test the output themselves.
        attachedrigidbodyOut.Value = (Rigidbody)ColliderIn_var.attachedRigidbody;
        ActivateTrigger();
        return;
    }
    }
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Getter for Collider.isTrigger, following the same guard as the other Collider getters.
/// </summary>
[VisualLogicBlock("isTrigger", "UnityEngine/Collider", ParentName = "Collider Get")]
[VisualLogicBlockDescription(@"Return isTrigger (Boolean) property of Collider")]
public class ColliderisTriggerGet: LogicBlock
{
    public Variable ColliderIn;
    public Variable istriggerOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger()]
    public void In()
    {
    var ColliderIn_var = ColliderIn.Value as Collider;
    const bool ColliderIn_cast_bool = true ;
    var ColliderIn_var_cast_bool = ColliderIn_var != null;
    if(!ColliderIn_var_cast_bool)
    {
        errorMessage.Value = "Collider is NULL";
        ActivateTrigger("Error");
        return;
    }
    //Collider cast
    if(ColliderIn_var_cast_bool == ColliderIn_cast_bool)
    {
        // The boolean is boxed into Value, so readers must unbox it as bool.
        istriggerOut.Value = (System.Boolean)ColliderIn_var.isTrigger;
        ActivateTrigger();
        return;
    }
    }
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Setter for Collider.isTrigger that returns the same collider for chaining.
/// </summary>
[VisualLogicBlock("isTrigger", "UnityEngine/Collider", ParentName = "Collider Set")]
[VisualLogicBlockDescription(@"Sets isTrigger (Boolean) property of Collider")]
public class ColliderisTriggerSet: LogicBlock
{
    public Variable ColliderIn;
    public Variable isTriggerIn;
    public Variable ColliderOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger()]
    public void In()
    {
    var ColliderIn_var = ColliderIn.Value as Collider;
    const bool ColliderIn_cast_bool = true ;
    var ColliderIn_var_cast_bool = ColliderIn_var != null;
    if(!ColliderIn_var_cast_bool)
    {
        errorMessage.Value = "Collider is NULL";
        ActivateTrigger("Error");
        return;
    }
    //Collider cast
    if(ColliderIn_var_cast_bool == ColliderIn_cast_bool)
    {
        // A null or non-bool isTriggerIn throws while unboxing, so the collider is left unchanged
        // and no trigger is activated.
        ColliderIn_var.isTrigger = (System.Boolean)isTriggerIn.Value;
        // Written only after the property change succeeds, so downstream blocks always see the
        // updated collider.
        ColliderOut.Value = (Collider)ColliderIn_var;
        ActivateTrigger();
        return;
    }
    }
}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Getter for the collider's PhysicMaterial.
/// </summary>
[VisualLogicBlock("material", "UnityEngine/Collider", ParentName = "Collider Get")]
[VisualLogicBlockDescription(@"Return material (PhysicMaterial) property of Collider")]
public class CollidermaterialGet: LogicBlock
{
    public Variable ColliderIn;
    public Variable materialOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger()]
    public void In()
    {
    var ColliderIn_var = ColliderIn.Value as Collider;
    const bool ColliderIn_cast_bool = true ;
    var ColliderIn_var_cast_bool = ColliderIn_var != null;
    if(!ColliderIn_var_cast_bool)
    {
        errorMessage.Value = "Collider is NULL";
        ActivateTrigger("Error");
        return;
    }
    //Collider cast
    if(ColliderIn_var_cast_bool == ColliderIn_cast_bool)
    {
        // Whatever the property returns, including null, is stored and followed by the normal
        // trigger rather than Error.
        materialOut.Value = (PhysicMaterial)ColliderIn_var.material;
        ActivateTrigger();
        return;
    }
    }
}
}
