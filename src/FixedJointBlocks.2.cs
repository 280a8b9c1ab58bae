/*
 * Wraps three methods that a FixedJoint inherits as graph blocks: BroadcastMessage with a method
 * name, BroadcastMessage with a method name and SendMessageOptions, and GetInstanceID. Each In
 * checks the joint input and reports a missing joint through errorMessage and the Error trigger.
 * Otherwise it makes the call, echoes its inputs to the matching outputs and calls ActivateTrigger
 * with no name. The blocks share no state.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
/*------------------ SYSTEM GENERATED - DO NOT MODIFY MANUALLY ------------------*/
/*GENERATOR: Obvobex.Elrivik.UnityEngineBlocks.FixedJointMethodsBlocksGen */

using System;
using Obvobex.Elrivik.Runtime;
// UnityEngine
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/**
FixedJoint.BroadcastMessage()

Input parameters:
 - FixedJoint Instance (FixedJoint)
 - methodName (String)

Output parameters:
 - methodName (String)

*/

[VisualLogicBlock("BroadcastMessage", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
[System.Obsolete()]
[VisualLogicBlockDescription(
"FixedJoint.BroadcastMessage()\r\n"+
"\r\n"+
"Input parameters:\r\n"+
" - FixedJoint Instance (FixedJoint)\r\n"+
" - methodName (String)\r\n"+
"\r\n"+
"Output parameters:\r\n"+
" - methodName (String)\r\n")]
public class FixedJointBroadcastMessageDo2 : LogicBlock
{

    public Variable FixedJointIn;

    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    /// <summary>
    /// Has no Parameter attribute; In stores the joint itself here, because BroadcastMessage
    /// returns nothing.
    /// </summary>
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        // The as-cast gives null for a value that is not a FixedJoint, and Unity's null comparison
        // treats a destroyed joint as null, so both cases take the Error path.
        var FixedJointIn = this.FixedJointIn.Value as FixedJoint;
        
        if(FixedJointIn == null) { 
            errorMessage.Value = "FixedJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // Sends the named message to the joint's GameObject and its children through Unity's
        // BroadcastMessage, before any output is written.
        FixedJointIn.BroadcastMessage((string)methodNameIn.Value);
        // The input name is echoed after the call so the graph can chain the same name into
        // another block.
        methodNameOut.Value = methodNameIn.Value;
        result.Value = FixedJointIn;
        ActivateTrigger();
    }
}

/**
FixedJoint.BroadcastMessage()

Input parameters:
 - FixedJoint Instance (FixedJoint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)

*/

[VisualLogicBlock("BroadcastMessage", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
[System.Obsolete()]
[VisualLogicBlockDescription(
"FixedJoint.BroadcastMessage()\r\n"+
"\r\n"+
"Input parameters:\r\n"+
" - FixedJoint Instance (FixedJoint)\r\n"+
" - methodName (String)\r\n"+
" - options (SendMessageOptions)\r\n"+
"\r\n"+
"Output parameters:\r\n"+
" - methodName (String)\r\n"+
" - options (SendMessageOptions)\r\n")]
public class FixedJointBroadcastMessageDo3 : LogicBlock
{

    public Variable FixedJointIn;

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
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        var FixedJointIn = this.FixedJointIn.Value as FixedJoint;
        
        if(FixedJointIn == null) { 
            errorMessage.Value = "FixedJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // The name is cast to string and the options to SendMessageOptions; both are echoed to
        // their outputs only after the broadcast returns.
        FixedJointIn.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        optionsOut.Value = optionsIn.Value;
        // As in the single-argument block, result receives the joint instance rather than a value
        // from the call.
        result.Value = FixedJointIn;
        ActivateTrigger();
    }
}

/**
FixedJoint.GetInstanceID()

Input parameters:
 - FixedJoint Instance (FixedJoint)

Output parameters:
 - result (Int32)

*/

[VisualLogicBlock("GetInstanceID", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
[System.Obsolete()]
[VisualLogicBlockDescription(
"FixedJoint.GetInstanceID()\r\n"+
"\r\n"+
"Input parameters:\r\n"+
" - FixedJoint Instance (FixedJoint)\r\n"+
"\r\n"+
"Output parameters:\r\n"+
" - result (Int32)\r\n")]
public class FixedJointGetInstanceIDDo : LogicBlock
{

    public Variable FixedJointIn;

    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Output, typeof(int), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        var FixedJointIn = this.FixedJointIn.Value as FixedJoint;
        
        if(FixedJointIn == null) { 
            errorMessage.Value = "FixedJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // GetInstanceID returns an int that identifies this object; unlike the other two blocks,
        // result here is declared as an int output and holds that number.
        result.Value = FixedJointIn.GetInstanceID();
        ActivateTrigger();
    }
}

}  // namespace
