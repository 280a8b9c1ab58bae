/*
 * Wraps the GetComponentsInChildren(Type, bool) overload as a logic block. A null or
 * non-MonoBehaviour instance sets the error message and activates "Error". Otherwise the block
 * gathers matching components from the GameObject and its descendants, honouring includeInactive.
 * It then stores the array, echoes both inputs and calls ActivateTrigger with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"MonoBehaviour.GetComponentsInChildren()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
[Obsolete]
public class MonoBehaviourGetComponentsInChildrenDo1 : LogicBlock {

    public Variable MonoBehaviourIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof(Type), Name = "t")]
    public Variable tIn;
    [Parameter(VariableType.Output, typeof(Type), Name = "t")]
    public Variable tOut;
    [Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
    public Variable includeInactiveIn;
    [Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
    public Variable includeInactiveOut;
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
        // When includeInactive is true, components on inactive descendants are also returned. The
        // unbox needs a boxed bool, so a null value throws here before any output is written.
        result.Value = ((UnityEngine.Component) monoBehaviourInCast).GetComponentsInChildren((Type) tIn.Value, (bool) includeInactiveIn.Value);
        tOut.Value = tIn.Value;
        // The echoes come after the call, so if the call throws, none of the outputs change.
        includeInactiveOut.Value = includeInactiveIn.Value;
        ActivateTrigger();
    }
}
}
