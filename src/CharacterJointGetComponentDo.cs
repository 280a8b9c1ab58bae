/*
 * Exposes GetComponent(Type) on a CharacterJoint as a graph block. The In entry trigger reads the
 * joint input and stops on the Error trigger with a message if the input is missing or of another
 * type. Otherwise it stores the found component in result, copies the type input to typeOut and
 * fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using System.Dynamic;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponent", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Do")]
    [VisualLogicBlockDescription(
@"CharacterJoint.GetComponent()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
[ObsoleteAttribute]
    public class CharacterJointGetComponentDo : LogicBlock
    {
        public Variable CharacterJointIn;

        [Parameter(VariableType.Output, Name = "Error Message", Type = typeof(String))]
        public Variable errorMessage;

        [Parameter(VariableType.Input, Name = "type", Type = typeof(Type))]
        public Variable typeIn;
        [Parameter(VariableType.Output, Name = "type", Type = typeof(Type))]
        public Variable typeOut;
        [Parameter(VariableType.Output, Name = "result", Type = typeof(Component))]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as-cast yields null both for an empty input and for an object that is not a
            // CharacterJoint, so both cases take the Error branch.
            CharacterJoint instanceType = CharacterJointIn.Value as CharacterJoint;
            if(instanceType == null)
            {
                errorMessage.Value = "CharacterJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // result is null when the GameObject has no component of the given type.
            result.Value = instanceType.GetComponent((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
