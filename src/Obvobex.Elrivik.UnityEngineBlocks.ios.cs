/*
 * Wraps single Unity calls and property reads as visual logic blocks. Each block takes its inputs
 * from public Variable fields, registers its output triggers in OnInitializeDefaultData, and does
 * its work in the [EntryTrigger] method In. The ParticleSystem and NavMeshAgent blocks convert
 * their input with an `as` cast. On null they write an error string and fire "Error" instead of
 * making the call; otherwise they make the call, copy the inputs to matching outputs and fire the
 * parameterless trigger. The OffMeshLinkData blocks unbox the struct directly, read one property,
 * then fire the parameterless trigger followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Calls SendMessage on the ParticleSystem's GameObject with a method name and a SendMessageOptions
/// value, then echoes both inputs and the instance as outputs. Several obsolete classes in this
/// file share a display name and category and differ only in the parameter set they pass on.
/// </summary>
[VisualLogicBlockDescription(@"ParticleSystem.SendMessage()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[Obsolete()]
[VisualLogicBlock("SendMessage", "UnityEngine/ParticleSystem", ParentName="[Inherited] ParticleSystem Do")]
public class ParticleSystemSendMessageDo3 : LogicBlock
{
    /// <summary>
    /// Has no Parameter attribute. Because In reads it with `as`, a value of any other type, such
    /// as a GameObject, is treated exactly like null and routes to "Error".
    /// </summary>
    public Variable ParticleSystemIn;
    
    /// <summary>
    /// Written only on the null path, so after a successful run it keeps whatever value it held
    /// before.
    /// </summary>
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
    
    [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
    public Variable methodNameIn;
    
    [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
    public Variable methodNameOut;
    
    [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    
    [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsOut;
    
    /// <summary>
    /// Receives the ParticleSystem instance itself after a successful call, so later blocks can
    /// keep working on the same object.
    /// </summary>
    public Variable result;

    
    /// <summary>
    /// Both names must be registered here because In fires "Error" by name on the null path and the
    /// parameterless trigger on success.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
        UnityEngine.ParticleSystem o = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
        // Guard before any Unity call: a missing instance ends the run with the error message and
        // the "Error" trigger, leaving all other outputs untouched.
        if (o == null)
        {
            errorMessage.Value = "ParticleSystem Instance is NULL";
            this.ActivateTrigger("Error");
            return;
        }
        
        // The options value is unboxed, so a null or non-SendMessageOptions input throws here. In
        // that case no output is written and no trigger fires, because the echo assignments come
        // after the call.
        o.SendMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
        // Outputs are copied from the inputs, not from the call, so they mirror exactly what was
        // passed in.
        methodNameOut.Value = methodNameIn.Value;
        optionsOut.Value = optionsIn.Value;
        result.Value = o;
        // Fired last, after every output is set, so blocks wired to this trigger see the updated
        // values.
        this.ActivateTrigger();
    }
}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// BroadcastMessage variant with name, parameter and options. BroadcastMessage reaches the named
/// method on the GameObject and all of its children, not just the object itself.
/// </summary>
[Obsolete()]
[VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleSystem", ParentName="[Inherited] ParticleSystem Do")]
[VisualLogicBlockDescription(@"ParticleSystem.BroadcastMessage()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
public class ParticleSystemBroadcastMessageDo : LogicBlock
{
    public Variable ParticleSystemIn;
    
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
    
    [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
    public Variable methodNameIn;
    
    [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
    public Variable methodNameOut;
    
    [Parameter(VariableType.Input, typeof(System.Object), Name = "parameter")]
    public Variable parameterIn;
    
    [Parameter(VariableType.Output, typeof(System.Object), Name = "parameter")]
    public Variable parameterOut;
    
    [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    
    [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsOut;
    
    public Variable result;

    
    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
        UnityEngine.ParticleSystem o = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
        if (o == null)
        {
            errorMessage.Value = "ParticleSystem Instance is NULL";
            this.ActivateTrigger("Error");
            return;
        }
        
        // The cast to System.Object cannot fail, so a null parameter is passed through to the
        // receivers as null. Only the string and options casts can reject input.
        o.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        // Echoes the same object reference that was handed to the receivers, so changes they make
        // to a reference-type parameter are visible here.
        parameterOut.Value = parameterIn.Value;
        optionsOut.Value = optionsIn.Value;
        result.Value = o;
        this.ActivateTrigger();
    }
}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Two-argument BroadcastMessage variant: name and parameter, with Unity's default options.
/// </summary>
[VisualLogicBlockDescription(@"ParticleSystem.BroadcastMessage()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
[VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleSystem", ParentName="[Inherited] ParticleSystem Do")]
[Obsolete()]
public class ParticleSystemBroadcastMessageDo1 : LogicBlock
{
    public Variable ParticleSystemIn;
    
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
    
    [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
    public Variable methodNameIn;
    
    [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
    public Variable methodNameOut;
    
    [Parameter(VariableType.Input, typeof(System.Object), Name = "parameter")]
    public Variable parameterIn;
    
    [Parameter(VariableType.Output, typeof(System.Object), Name = "parameter")]
    public Variable parameterOut;
    
    public Variable result;

    
    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
        UnityEngine.ParticleSystem o = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
        if (o == null)
        {
            errorMessage.Value = "ParticleSystem Instance is NULL";
            this.ActivateTrigger("Error");
            return;
        }
        
        // No options are given, so Unity's default SendMessageOptions apply to this broadcast.
        o.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        parameterOut.Value = parameterIn.Value;
        result.Value = o;
        this.ActivateTrigger();
    }
}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// One-argument BroadcastMessage variant: only the method name is sent, with no parameter and
/// default options.
/// </summary>
[Obsolete()]
[VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleSystem", ParentName="[Inherited] ParticleSystem Do")]
[VisualLogicBlockDescription(@"ParticleSystem.BroadcastMessage()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
public class ParticleSystemBroadcastMessageDo2 : LogicBlock
{
    public Variable ParticleSystemIn;
    
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
    
    [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
    public Variable methodNameIn;
    
    [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
    public Variable methodNameOut;
    
    public Variable result;

    
    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
        UnityEngine.ParticleSystem o = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
        if (o == null)
        {
            errorMessage.Value = "ParticleSystem Instance is NULL";
            this.ActivateTrigger("Error");
            return;
        }
        
        // The string cast accepts null, so an unset methodName reaches Unity unchanged rather than
        // failing here.
        o.BroadcastMessage((System.String)methodNameIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        result.Value = o;
        this.ActivateTrigger();
    }
}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// BroadcastMessage variant with name and options but no parameter, matching the fields of the
/// SendMessage block above.
/// </summary>
[VisualLogicBlockDescription(@"ParticleSystem.BroadcastMessage()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleSystem", ParentName="[Inherited] ParticleSystem Do")]
[Obsolete()]
public class ParticleSystemBroadcastMessageDo3 : LogicBlock
{
    public Variable ParticleSystemIn;
    
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
    
    [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
    public Variable methodNameIn;
    
    [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
    public Variable methodNameOut;
    
    [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    
    [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsOut;
    
    public Variable result;

    
    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
        UnityEngine.ParticleSystem o = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
        if (o == null)
        {
            errorMessage.Value = "ParticleSystem Instance is NULL";
            this.ActivateTrigger("Error");
            return;
        }
        
        // Same unboxing rule as the SendMessage block: a null options input throws before any
        // output is set.
        o.BroadcastMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        optionsOut.Value = optionsIn.Value;
        result.Value = o;
        this.ActivateTrigger();
    }
}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Reads the Unity object's instance ID. Unlike the message blocks, result here is a declared Int32
/// output port rather than the instance.
/// </summary>
[VisualLogicBlockDescription(@"ParticleSystem.GetInstanceID()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)

Output parameters:
 - result (Int32)
")]
[Obsolete()]
[VisualLogicBlock("GetInstanceID", "UnityEngine/ParticleSystem", ParentName="[Inherited] ParticleSystem Do")]
public class ParticleSystemGetInstanceIDDo : LogicBlock
{
    public Variable ParticleSystemIn;
    
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
    
    [Parameter(VariableType.Output, typeof(Int32), Name = "result")]
    public Variable result;

    
    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
        UnityEngine.ParticleSystem o = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
        if (o == null)
        {
            errorMessage.Value = "ParticleSystem Instance is NULL";
            this.ActivateTrigger("Error");
            return;
        }
        
        // Only the integer ID is produced; the ParticleSystem itself is not passed on.
        result.Value = o.GetInstanceID();
        this.ActivateTrigger();
    }
}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Reads OffMeshLinkData.valid. Unlike the component blocks there is no null check and no "Error"
/// trigger, only "Exit".
/// </summary>
[VisualLogicBlock("valid", "UnityEngine/OffMeshLinkData", ParentName="OffMeshLinkData Get")]
[VisualLogicBlockDescription("Return valid (Boolean) property of OffMeshLinkData")]
public class OffMeshLinkDatavalidGet : LogicBlock
{
    public Variable OffMeshLinkDataIn;
    public Variable validOut;
    
    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In()
    {
        // OffMeshLinkData is a struct, so this is an unboxing cast. A null or differently typed
        // value throws here and no trigger fires.
        UnityEngine.OffMeshLinkData tempVar = (UnityEngine.OffMeshLinkData)OffMeshLinkDataIn.Value;
        validOut.Value = tempVar.valid;
        // The parameterless trigger fires first and the custom triggers second, so both paths see
        // validOut already set.
        this.ActivateTrigger();
        // Runs only because GetUseCustomTriggers returns true.
        this.ActivateCustomTriggers();
    }
    
    /// <summary>
    /// Returning true lets In fire the custom triggers after the default one.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Reads OffMeshLinkData.activated with the same unbox, read, and two-trigger pattern as the valid
/// block.
/// </summary>
[VisualLogicBlock("activated", "UnityEngine/OffMeshLinkData", ParentName="OffMeshLinkData Get")]
[VisualLogicBlockDescription("Return activated (Boolean) property of OffMeshLinkData")]
public class OffMeshLinkDataactivatedGet : LogicBlock
{
    public Variable OffMeshLinkDataIn;
    public Variable activatedOut;
    
    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In()
    {
        UnityEngine.OffMeshLinkData tempVar = (UnityEngine.OffMeshLinkData)OffMeshLinkDataIn.Value;
        // The struct was copied by the unboxing, so this reads the copy taken at entry.
        activatedOut.Value = tempVar.activated;
        this.ActivateTrigger();
        this.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Reads OffMeshLinkData.linkType and outputs the OffMeshLinkType enum value boxed into the
/// Variable.
/// </summary>
[VisualLogicBlockDescription("Return linkType (OffMeshLinkType) property of OffMeshLinkData")]
[VisualLogicBlock("linkType", "UnityEngine/OffMeshLinkData", ParentName="OffMeshLinkData Get")]
public class OffMeshLinkDatalinkTypeGet : LogicBlock
{
    public Variable OffMeshLinkDataIn;
    public Variable linktypeOut;
    
    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In()
    {
        UnityEngine.OffMeshLinkData tempVar = (UnityEngine.OffMeshLinkData)OffMeshLinkDataIn.Value;
        // The output field is spelled linktypeOut. Any wiring that refers to this port by field
        // name must use that spelling.
        linktypeOut.Value = tempVar.linkType;
        this.ActivateTrigger();
        this.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Reads the link's start position as a Vector3.
/// </summary>
[VisualLogicBlockDescription("Return startPos (Vector3) property of OffMeshLinkData")]
[VisualLogicBlock("startPos", "UnityEngine/OffMeshLinkData", ParentName="OffMeshLinkData Get")]
public class OffMeshLinkDatastartPosGet : LogicBlock
{
    public Variable OffMeshLinkDataIn;
    public Variable startposOut;
    
    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In()
    {
        UnityEngine.OffMeshLinkData tempVar = (UnityEngine.OffMeshLinkData)OffMeshLinkDataIn.Value;
        // Vector3 is a value type, so later edits to the output do not change the input struct.
        startposOut.Value = tempVar.startPos;
        this.ActivateTrigger();
        this.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Reads the link's end position as a Vector3, mirroring the startPos block.
/// </summary>
[VisualLogicBlockDescription("Return endPos (Vector3) property of OffMeshLinkData")]
[VisualLogicBlock("endPos", "UnityEngine/OffMeshLinkData", ParentName="OffMeshLinkData Get")]
public class OffMeshLinkDataendPosGet : LogicBlock
{
    public Variable OffMeshLinkDataIn;
    public Variable endposOut;
    
    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In()
    {
        UnityEngine.OffMeshLinkData tempVar = (UnityEngine.OffMeshLinkData)OffMeshLinkDataIn.Value;
        // Written before either trigger fires, so downstream blocks see the position as soon as
        // control reaches them.
        endposOut.Value = tempVar.endPos;
        this.ActivateTrigger();
        this.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Reads the OffMeshLink component reference stored in the struct.
/// </summary>
[VisualLogicBlockDescription("Return offMeshLink (OffMeshLink) property of OffMeshLinkData")]
[VisualLogicBlock("offMeshLink", "UnityEngine/OffMeshLinkData", ParentName="OffMeshLinkData Get")]
public class OffMeshLinkDataoffMeshLinkGet : LogicBlock
{
    public Variable OffMeshLinkDataIn;
    public Variable offmeshlinkOut;
    
    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In()
    {
        UnityEngine.OffMeshLinkData tempVar = (UnityEngine.OffMeshLinkData)OffMeshLinkDataIn.Value;
        // Unlike the struct itself, this is a component reference, so the output can be null. It
        // is passed on without a check.
        offmeshlinkOut.Value = tempVar.offMeshLink;
        this.ActivateTrigger();
        this.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Reads NavMeshAgent.destination, or reports "NavMeshAgent is NULL" through "Error" when the input
/// is missing or of another type.
/// </summary>
[VisualLogicBlockDescription("Return destination (Vector3) property of NavMeshAgent")]
[VisualLogicBlock("destination", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
public class NavMeshAgentdestinationGet : LogicBlock
{
    public Variable NavMeshAgentIn;
    public Variable destinationOut;
    
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
        // The `as` cast turns any non-NavMeshAgent value into null, so it takes the error path
        // instead of throwing.
        UnityEngine.NavMeshAgent o = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
        if (o == null)
        {
            errorMessage.Value = "NavMeshAgent is NULL";
            this.ActivateTrigger("Error");
            return;
        }
        else if (o != null)
        {
            // Only reached when the agent exists. The Vector3 is copied out, so later changes to
            // the agent do not change this output.
            destinationOut.Value = o.destination;
            this.ActivateTrigger();
        }
    }
}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Sets NavMeshAgent.destination, then hands the same agent on through NavMeshAgentOut so further
/// setters can be chained.
/// </summary>
[VisualLogicBlockDescription("Sets destination (Vector3) property of NavMeshAgent")]
[VisualLogicBlock("destination", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Set")]
public class NavMeshAgentdestinationSet : LogicBlock
{
    public Variable NavMeshAgentIn;
    public Variable destinationIn;
    public Variable NavMeshAgentOut;
    
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
        UnityEngine.NavMeshAgent o = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
        if (o == null)
        {
            errorMessage.Value = "NavMeshAgent is NULL";
            this.ActivateTrigger("Error");
            return;
        }
        else if (o != null)
        {
            // Unboxes a Vector3, so a null or non-Vector3 destination throws here. The agent is
            // then left unchanged and NavMeshAgentOut is not updated.
            o.destination = (UnityEngine.Vector3)destinationIn.Value;
            // Set only after the assignment succeeds, so downstream blocks receive the agent
            // already carrying the new destination.
            NavMeshAgentOut.Value = o;
            this.ActivateTrigger();
        }
    }
}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Reads NavMeshAgent.stoppingDistance as a Single, with the same null check and error route as the
/// destination getter.
/// </summary>
[VisualLogicBlock("stoppingDistance", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
[VisualLogicBlockDescription("Return stoppingDistance (Single) property of NavMeshAgent")]
public class NavMeshAgentstoppingDistanceGet : LogicBlock
{
    public Variable NavMeshAgentIn;
    public Variable stoppingdistanceOut;
    
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
        UnityEngine.NavMeshAgent o = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
        if (o == null)
        {
            errorMessage.Value = "NavMeshAgent is NULL";
            this.ActivateTrigger("Error");
            return;
        }
        else if (o != null)
        {
            // The float is copied at the moment of the read; it does not follow later changes on
            // the agent.
            stoppingdistanceOut.Value = o.stoppingDistance;
            this.ActivateTrigger();
        }
    }
}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Writes NavMeshAgent.stoppingDistance and passes the agent on, following the same pattern as the
/// destination setter.
/// </summary>
[VisualLogicBlockDescription("Sets stoppingDistance (Single) property of NavMeshAgent")]
[VisualLogicBlock("stoppingDistance", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Set")]
public class NavMeshAgentstoppingDistanceSet : LogicBlock
{
    public Variable NavMeshAgentIn;
    public Variable stoppingDistanceIn;
    public Variable NavMeshAgentOut;
    
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
        UnityEngine.NavMeshAgent o = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
        if (o == null)
        {
            errorMessage.Value = "NavMeshAgent is NULL";
            this.ActivateTrigger("Error");
            return;
        }
        else if (o != null)
        {
            // Unboxing requires a boxed float exactly. For example, a boxed 2.0f succeeds, but a
            // boxed int 2 or double 2.0 throws InvalidCastException, and neither output nor
            // trigger is produced.
            o.stoppingDistance = (System.Single)stoppingDistanceIn.Value;
            NavMeshAgentOut.Value = o;
            this.ActivateTrigger();
        }
    }
}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Reads NavMeshAgent.velocity. This is the only NavMeshAgent block here whose value output carries
/// a Parameter attribute with its type and name.
/// </summary>
[VisualLogicBlockDescription("Return velocity (Vector3) property of NavMeshAgent")]
[VisualLogicBlock("velocity", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
public class NavMeshAgentvelocityGet : LogicBlock
{
    public Variable NavMeshAgentIn;
    
    /// <summary>
    /// Declared as a Vector3 output named "velocity", unlike the other getters, whose value fields
    /// carry no Parameter attribute.
    /// </summary>
    [Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name = "velocity")]
    public Variable velocityOut;
    
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;
    
    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
        UnityEngine.NavMeshAgent o = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
        if (o == null)
        {
            errorMessage.Value = "NavMeshAgent is NULL";
            this.ActivateTrigger("Error");
            return;
        }
        else if (o != null)
        {
            // Captures the agent's current velocity as a Vector3 copy at the time In runs; a later
            // frame may report a different value.
            velocityOut.Value = o.velocity;
            this.ActivateTrigger();
        }
    }
}
}
