/*
 * Exposes the GameObject.SendMessage overload taking a method name and SendMessageOptions, with no
 * value, as a visual logic block. In validates the target, sends the message, echoes methodName
 * and options to their outputs and sets result to the target. A null or destroyed target sets the
 * error message and fires Error without sending.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// GameObject.SendMessage()
    /// 
    /// Input parameters:
    ///  - GameObject Instance (GameObject)
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.SendMessage()

Input parameters:
 - GameObject Instance (GameObject)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    public class GameObjectSendMessageDo3 : LogicBlock
    {
public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
[Parameter(VariableType.In, typeof(String), Name = "methodName")]
public Variable methodNameIn;
[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
public Variable methodNameOut;
[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
public Variable optionsIn;
[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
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
            // A destroyed GameObject compares equal to null through Unity's overloaded ==, so it
            // is reported the same way as a missing one.
            GameObject __gameObject0 = GameObjectIn.Value as GameObject;
            if( __gameObject0 == null) {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
// DontRequireReceiver lets the call pass silently when no MonoBehaviour on this GameObject has the
// method. optionsIn must hold a boxed SendMessageOptions, as unboxing null or another type throws.
__gameObject0.SendMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
methodNameOut.Value = methodNameIn.Value;
// The echoes run only after SendMessage returns, so a throwing call leaves all outputs unchanged
// and fires no trigger.
optionsOut.Value = optionsIn.Value;
result.Value = __gameObject0;
            ActivateTrigger();
        }
    }
}
