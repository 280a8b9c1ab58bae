/*
 * Wraps GetComponentsInChildren(Type) as a graph node for a CharacterJoint. Firing In casts the
 * joint input and sends a null or non-joint value to the Error trigger with a message. Otherwise
 * it stores the array of matches in result, copies t to tOut and activates the default trigger.
 * The Exit and Error triggers are registered in OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;
using System;
using System.Dynamic;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Do")]
    [VisualLogicBlockDescription(
@"CharacterJoint.GetComponentsInChildren()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
[ObsoleteAttribute]
    public class CharacterJointGetComponentsInChildrenDo : LogicBlock
    {
        public Variable CharacterJointIn;

        [Parameter(VariableType.Output, Name = "Error Message", Type = typeof(String))]
        public Variable errorMessage;

        [Parameter(VariableType.Input, Name = "t", Type = typeof(Type))]
        public Variable tIn;
        [Parameter(VariableType.Output, Name = "t", Type = typeof(Type))]
        public Variable tOut;
        [Parameter(VariableType.Output, Name = "result", Type = typeof(Component[]))]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Guarding with as avoids an exception for a missing joint; such inputs end on Error
            // and leave result untouched.
            CharacterJoint instanceType = CharacterJointIn.Value as CharacterJoint;
            if(instanceType == null)
            {
                errorMessage.Value = "CharacterJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // This overload leaves out inactive children; the block with an includeInactive input
            // covers them.
            result.Value = instanceType.GetComponentsInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
