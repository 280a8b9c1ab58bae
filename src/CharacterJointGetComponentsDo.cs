/*
 * Wraps GetComponents(Type) for a CharacterJoint and returns every component of the given type on
 * the joint's GameObject as a Component array. The In entry trigger validates the joint input
 * first and reports a null or wrong-kind value through errorMessage and the Error trigger. On
 * success it writes result, echoes the type input to typeOut and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using System.Dynamic;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponents", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Do")]
    [VisualLogicBlockDescription(
@"CharacterJoint.GetComponents()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
[ObsoleteAttribute]
    public class CharacterJointGetComponentsDo : LogicBlock
    {
        public Variable CharacterJointIn;

        [Parameter(VariableType.Output, Name = "Error Message", Type = typeof(String))]
        public Variable errorMessage;

        [Parameter(VariableType.Input, Name = "type", Type = typeof(Type))]
        public Variable typeIn;
        [Parameter(VariableType.Output, Name = "type", Type = typeof(Type))]
        public Variable typeOut;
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
            // A failed as-cast gives null, which is the case the check below catches.
            CharacterJoint instanceType = CharacterJointIn.Value as CharacterJoint;
            if(instanceType == null)
            {
                errorMessage.Value = "CharacterJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // When nothing matches, Unity returns an empty array rather than null.
            result.Value = instanceType.GetComponents((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
