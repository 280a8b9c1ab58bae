/*
 * Wraps Component.GetComponentsInChildren(Type) as a logic block. A null or non-MonoBehaviour
 * instance sets the error message and activates "Error". Otherwise the block gathers matching
 * components from the GameObject and its descendants, stores the array, echoes the type and calls
 * ActivateTrigger with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"MonoBehaviour.GetComponentsInChildren()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
[Obsolete]
public class MonoBehaviourGetComponentsInChildrenDo : LogicBlock {

    public Variable MonoBehaviourIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof(Type), Name = "t")]
    public Variable tIn;
    [Parameter(VariableType.Output, typeof(Type), Name = "t")]
    public Variable tOut;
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
        // This overload leaves out inactive children. When nothing matches, Unity returns an empty
        // array rather than null.
        result.Value = ((UnityEngine.Component) monoBehaviourInCast).GetComponentsInChildren((Type) tIn.Value);
        tOut.Value = tIn.Value;
        ActivateTrigger();
    }
}
}
