/*
 * Exposes GameObject.SetActiveRecursively as a visual logic block. In checks the target, sets the
 * active state of it and its children from stateIn, echoes the state and stores the target in
 * result. A null or destroyed target sets the error message and fires Error without changing
 * anything.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// GameObject.SetActiveRecursively()
    /// 
    /// Input parameters:
    ///  - GameObject Instance (GameObject)
    ///  - state (Boolean)
    /// 
    /// Output parameters:
    ///  - state (Boolean)
    /// </summary>
    [VisualLogicBlock("SetActiveRecursively", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.SetActiveRecursively()

Input parameters:
 - GameObject Instance (GameObject)
 - state (Boolean)

Output parameters:
 - state (Boolean)
")]
    public class GameObjectSetActiveRecursivelyDo : LogicBlock
    {
public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
public Variable stateIn;
public Variable stateOut;
public Variable result;
public override void OnInitializeDefaultData()
{
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
}
        [EntryTrigger]
        public void In()
        {
            GameObject __gameObject0 = GameObjectIn.Value as GameObject;
            if( __gameObject0 == null) {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
// stateIn is unboxed as Boolean, so it must hold a bool; null throws before any output is written.
__gameObject0.SetActiveRecursively((Boolean)stateIn.Value);
stateOut.Value = stateIn.Value;
// result holds the GameObject whose state changed, since the Unity method returns nothing.
result.Value = __gameObject0;
            ActivateTrigger();
        }
    }
}
