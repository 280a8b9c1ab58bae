/*
 * Wraps the SendMessageUpwards(string, object) overload as a logic block. A null or
 * non-MonoBehaviour instance sets the error message and activates "Error". Otherwise the named
 * method is called on the instance's GameObject and its ancestors with the given value. The two
 * inputs are then echoed, result receives the instance and ActivateTrigger is called with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"MonoBehaviour.SendMessageUpwards()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
[Obsolete]
public class MonoBehaviourSendMessageUpwardsDo1 : LogicBlock {

    public Variable MonoBehaviourIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    /// <summary>
    /// The value is passed through as an object without unboxing, so null is a valid argument here.
    /// </summary>
    [Parameter(VariableType.Input, typeof(object), Name = "value")]
    public Variable valueIn;
    [Parameter(VariableType.Output, typeof(object), Name = "value")]
    public Variable valueOut;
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
        ((UnityEngine.Component) monoBehaviourInCast).SendMessageUpwards((string) methodNameIn.Value, (object) valueIn.Value);
        // No options are passed, so Unity uses its default RequireReceiver and logs an error if
        // nothing up the hierarchy handles the method.
        methodNameOut.Value = methodNameIn.Value;
        valueOut.Value = valueIn.Value;
        result.Value = monoBehaviourInCast;
        ActivateTrigger();
    }
}
}
