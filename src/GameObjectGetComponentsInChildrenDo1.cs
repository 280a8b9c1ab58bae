/*
 * Wraps the Type-based GameObject.GetComponentsInChildren overload as a visual logic block marked
 * Obsolete. When In fires, a valid target is searched for components of the given type, and the
 * found array goes to result. The type and includeInactive inputs are then echoed to their
 * outputs. A missing or destroyed target sets the error message and fires Error, leaving every
 * other output untouched.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// GameObject.GetComponentsInChildren()
    /// 
    /// Input parameters:
    ///  - GameObject Instance (GameObject)
    ///  - type (Type)
    ///  - includeInactive (Boolean)
    /// 
    /// Output parameters:
    ///  - type (Type)
    ///  - includeInactive (Boolean)
    ///  - result (Component[])
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.GetComponentsInChildren()

Input parameters:
 - GameObject Instance (GameObject)
 - type (Type)
 - includeInactive (Boolean)

Output parameters:
 - type (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [System.ObsoleteAttribute]
    public class GameObjectGetComponentsInChildrenDo1 : LogicBlock
    {
public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
[Parameter(VariableType.In, typeof(Type), Name = "type")]
public Variable typeIn;
[Parameter(VariableType.Out, typeof(Type), Name = "type")]
public Variable typeOut;
[Parameter(VariableType.In, typeof(Boolean), Name = "includeInactive")]
public Variable includeInactiveIn;
[Parameter(VariableType.Out, typeof(Boolean), Name = "includeInactive")]
public Variable includeInactiveOut;
[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
public Variable result;
public override void OnInitializeDefaultData()
{
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
}
        [EntryTrigger]
        public void In()
        {
            // Unity's overloaded == makes a destroyed GameObject compare equal to null, so it
            // takes the Error path too.
            GameObject __gameObject0 = GameObjectIn.Value as GameObject;
            if( __gameObject0 == null) {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
// Unity searches this GameObject and its children, and includeInactive true also returns
// components on inactive children. typeIn must hold a Type and includeInactiveIn a boxed Boolean,
// as unboxing null throws before result is set.
result.Value = __gameObject0.GetComponentsInChildren((Type)typeIn.Value, (Boolean)includeInactiveIn.Value);
// Echoed only after the search returns, so these outputs describe the inputs that produced the
// current result.
typeOut.Value = typeIn.Value;
includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
}
