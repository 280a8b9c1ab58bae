/*
 * Exposes the name-only GameObject.SendMessageUpwards as a visual logic block. In checks the
 * target, calls the named method without an argument on it and its ancestors, echoes methodName
 * and stores the target in result. A null or destroyed target sets the error message and fires
 * Error, and nothing is sent.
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
    /// 
    /// Output parameters:
    ///  - methodName (String)
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.SendMessageUpwards()

Input parameters:
 - GameObject Instance (GameObject)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    public class GameObjectSendMessageUpwardsDo2 : LogicBlock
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
            // The as cast plus Unity's == catches both a non-GameObject value and a destroyed
            // object.
            GameObject __gameObject0 = GameObjectIn.Value as GameObject;
            if( __gameObject0 == null) {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
// methodNameIn is cast to String, which needs no unboxing, so a null name reaches Unity unchanged.
__gameObject0.SendMessageUpwards((String)methodNameIn.Value);
methodNameOut.Value = methodNameIn.Value;
// result holds the starting GameObject, since SendMessageUpwards returns nothing.
result.Value = __gameObject0;
            ActivateTrigger();
        }
    }
}
