/*
 * Exposes the name-only GameObject.SendMessage as a visual logic block; it calls a named method
 * with no value on the target's MonoBehaviours. In validates the target, sends the message, echoes
 * methodName and stores the target in result. A null or destroyed target sets the error message
 * and fires Error.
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
    /// 
    /// Output parameters:
    ///  - methodName (String)
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.SendMessage()

Input parameters:
 - GameObject Instance (GameObject)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    public class GameObjectSendMessageDo2 : LogicBlock
    {
public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
[Parameter(VariableType.In, typeof(String), Name = "methodName")]
public Variable methodNameIn;
[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
public Variable methodNameOut;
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
            if( __gameObject0 == null) {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
// Only the method name is passed, so the called method receives no argument and Unity's default
// RequireReceiver applies.
__gameObject0.SendMessage((String)methodNameIn.Value);
methodNameOut.Value = methodNameIn.Value;
// result is the target itself, since SendMessage returns nothing.
result.Value = __gameObject0;
            ActivateTrigger();
        }
    }
}
