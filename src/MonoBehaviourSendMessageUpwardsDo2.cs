/*
 * Wraps the name-only SendMessageUpwards overload as a logic block. A null or non-MonoBehaviour
 * instance sets the error message and activates "Error". Otherwise the named method is called on
 * the instance's GameObject and its ancestors with no argument value. The name is then echoed,
 * result receives the instance and ActivateTrigger is called with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"MonoBehaviour.SendMessageUpwards()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
[Obsolete]
public class MonoBehaviourSendMessageUpwardsDo2 : LogicBlock {

    public Variable MonoBehaviourIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    /// <summary>
    /// Unlike the other outputs, result carries no Parameter attribute. It is assigned the instance
    /// after the send.
    /// </summary>
    public Variable result;
    
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }    

    [EntryTrigger]
    public void In()
    {
        // The as cast plus Unity's == overload send null values, wrong types and destroyed
        // components to the Error branch.
        UnityEngine.MonoBehaviour monoBehaviourInCast = MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;
        if (monoBehaviourInCast == null) {
            errorMessage.Value = ("MonoBehaviour Instance is NULL");
            ActivateTrigger("Error");
            return;
        }
        ((UnityEngine.Component) monoBehaviourInCast).SendMessageUpwards((string) methodNameIn.Value);
        // With only a name, Unity sends a null value under RequireReceiver, so a missing receiver
        // is logged as an error.
        methodNameOut.Value = methodNameIn.Value;
        result.Value = monoBehaviourInCast;
        ActivateTrigger();
    }
}
}
