/*
 * Wraps Component.GetComponents(Type) as a logic block. A null or non-MonoBehaviour instance sets
 * the error message and activates "Error". Otherwise the block collects every component of the
 * given type on the instance's own GameObject, stores the array, echoes the type and calls
 * ActivateTrigger with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"MonoBehaviour.GetComponents()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
[VisualLogicBlock("GetComponents", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
[Obsolete]
public class MonoBehaviourGetComponentsDo : LogicBlock {

    public Variable MonoBehaviourIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof(Type), Name = "type")]
    public Variable typeIn;
    [Parameter(VariableType.Output, typeof(Type), Name = "type")]
    public Variable typeOut;
    [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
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
        // Only the instance's own GameObject is searched, not its children. Unity returns an empty
        // array rather than null when nothing matches, so asking for Rigidbody on an object
        // without one gives a zero-length array.
        result.Value = ((UnityEngine.Component) monoBehaviourInCast).GetComponents((Type) typeIn.Value);
        typeOut.Value = typeIn.Value;
        ActivateTrigger();
    }
}
}
