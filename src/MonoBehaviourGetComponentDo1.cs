/*
 * Wraps Component.GetComponent(string) as a logic block. The entry trigger checks the instance,
 * looks up a component by type name, writes the match, echoes the name and then calls
 * ActivateTrigger with no name. A missing instance sets the error message and activates "Error"
 * instead.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"MonoBehaviour.GetComponent()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
[VisualLogicBlock("GetComponent", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
[Obsolete]
public class MonoBehaviourGetComponentDo1 : LogicBlock {

    public Variable MonoBehaviourIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof(string), Name = "type")]
    public Variable typeIn;
    [Parameter(VariableType.Output, typeof(string), Name = "type")]
    public Variable typeOut;
    [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
    public Variable result;
    
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }    

    [EntryTrigger]
    public void In()
    {
        // The as cast yields null for a null value or any non-MonoBehaviour such as a Transform.
        // Unity's overloaded == also treats a destroyed component as null, so all three cases
        // reach the Error branch.
        UnityEngine.MonoBehaviour monoBehaviourInCast = MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;
        if (monoBehaviourInCast == null) {
            errorMessage.Value = ("MonoBehaviour Instance is NULL");
            ActivateTrigger("Error");
            return;
        }
        // Unity returns null when no component matches the name, so result can be null on the
        // success path.
        result.Value = ((UnityEngine.Component) monoBehaviourInCast).GetComponent((string) typeIn.Value);
        typeOut.Value = typeIn.Value;
        ActivateTrigger();
    }
}
}
