/*
 * Wraps Component.SendMessage with a value and options as a logic block. A null or
 * non-MonoBehaviour instance sets the error message and activates "Error". Otherwise Unity calls
 * the named method on every MonoBehaviour of the instance's GameObject, passing the value.
 * Afterwards the three inputs are echoed, result receives the instance and ActivateTrigger is
 * called with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"MonoBehaviour.SendMessage()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
[VisualLogicBlock("SendMessage", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
[Obsolete]
public class MonoBehaviourSendMessageDo : LogicBlock {

    public Variable MonoBehaviourIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    [Parameter(VariableType.Input, typeof(object), Name = "value")]
    public Variable valueIn;
    [Parameter(VariableType.Output, typeof(object), Name = "value")]
    public Variable valueOut;
    /// <summary>
    /// This variable must hold a boxed SendMessageOptions, since In unboxes it directly and a null
    /// value throws there. RequireReceiver makes Unity log an error when no script has the named
    /// method, while DontRequireReceiver stays silent.
    /// </summary>
    [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    [Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
    public Variable optionsOut;
    /// <summary>
    /// Unlike the other outputs, result carries no Parameter attribute. It is assigned the instance
    /// itself once the message has been sent.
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
        ((UnityEngine.Component) monoBehaviourInCast).SendMessage((string) methodNameIn.Value, (object) valueIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
        // The echoes run only after SendMessage returns, so every receiving method has finished
        // before these outputs change.
        methodNameOut.Value = methodNameIn.Value;
        valueOut.Value = valueIn.Value;
        optionsOut.Value = optionsIn.Value;
        result.Value = monoBehaviourInCast;
        ActivateTrigger();
    }
}
}
