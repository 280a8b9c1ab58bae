/*
 * Exposes GameObject.SendMessageUpwards with a method name, value and SendMessageOptions as a
 * visual logic block. In validates the target, sends the message up the hierarchy, copies all
 * three inputs to their outputs and stores the target in result. A null or destroyed target sets
 * the error message and fires Error. Exit and Error are registered in OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// GameObject.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - GameObject Instance (GameObject)
    ///  - methodName (String)
    ///  - value (Object)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.SendMessageUpwards()

Input parameters:
 - GameObject Instance (GameObject)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    public class GameObjectSendMessageUpwardsDo : LogicBlock
    {
public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
[Parameter(VariableType.In, typeof(String), Name = "methodName")]
public Variable methodNameIn;
[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
public Variable methodNameOut;
[Parameter(VariableType.In, typeof(object), Name = "value")]
public Variable valueIn;
[Parameter(VariableType.Out, typeof(object), Name = "value")]
public Variable valueOut;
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
            // The as cast plus Unity's == catches both a non-GameObject value and a destroyed
            // object.
            GameObject __gameObject0 = GameObjectIn.Value as GameObject;
            if( __gameObject0 == null) {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
// Unity calls the method on MonoBehaviours of this GameObject and of every ancestor in the
// hierarchy, not on children. optionsIn is unboxed here, so it must already hold a
// SendMessageOptions.
__gameObject0.SendMessageUpwards((String)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
// The outputs mirror the inputs and are set only after the call returns.
methodNameOut.Value = methodNameIn.Value;
valueOut.Value = valueIn.Value;
optionsOut.Value = optionsIn.Value;
// result is the starting GameObject, not any receiver, since SendMessageUpwards returns nothing.
result.Value = __gameObject0;
            ActivateTrigger();
        }
    }
}
