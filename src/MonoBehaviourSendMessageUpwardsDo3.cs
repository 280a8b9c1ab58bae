/*
 * Wraps the SendMessageUpwards(string, SendMessageOptions) overload as a logic block. A null or
 * non-MonoBehaviour instance sets the error message and activates "Error". Otherwise the named
 * method is called on the instance's GameObject and its ancestors with no argument value, under
 * the chosen options. Both inputs are then echoed, result receives the instance and
 * ActivateTrigger is called with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"MonoBehaviour.SendMessageUpwards()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
[Obsolete]
public class MonoBehaviourSendMessageUpwardsDo3 : LogicBlock {

    public Variable MonoBehaviourIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    /// <summary>
    /// This variable must hold a boxed SendMessageOptions, since In unboxes it directly and a null
    /// value throws before any output is written. DontRequireReceiver silences the error Unity
    /// otherwise logs when no receiver exists.
    /// </summary>
    [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    [Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
    public Variable optionsOut;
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
        ((UnityEngine.Component) monoBehaviourInCast).SendMessageUpwards((string) methodNameIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
        // The echoes run only after the send returns, so they reflect inputs that were actually
        // used.
        methodNameOut.Value = methodNameIn.Value;
        optionsOut.Value = optionsIn.Value;
        result.Value = monoBehaviourInCast;
        ActivateTrigger();
    }
}
}
