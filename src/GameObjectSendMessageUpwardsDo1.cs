/*
 * Exposes the GameObject.SendMessageUpwards overload taking a method name and a value as a visual
 * logic block. In checks the target, sends the message to it and its ancestors, echoes methodName
 * and value and stores the target in result. A null or destroyed target sets the error message and
 * fires Error instead.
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
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.SendMessageUpwards()

Input parameters:
 - GameObject Instance (GameObject)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    public class GameObjectSendMessageUpwardsDo1 : LogicBlock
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
public Variable result;
public override void OnInitializeDefaultData()
{
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
}
        [EntryTrigger]
        public void In()
        {
            GameObject __gameObject0 = GameObjectIn.Value as GameObject;
            // Unity's overloaded == makes a destroyed GameObject compare equal to null here.
            if( __gameObject0 == null) {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
// No options are passed, so Unity's default RequireReceiver applies, and Unity reports an error
// when no object on the path up has the method.
__gameObject0.SendMessageUpwards((String)methodNameIn.Value, valueIn.Value);
methodNameOut.Value = methodNameIn.Value;
valueOut.Value = valueIn.Value;
// Set last, so every output is in place before the success trigger runs.
result.Value = __gameObject0;
            ActivateTrigger();
        }
    }
}
