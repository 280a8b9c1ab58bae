/*
 * Follows the same flow as the Type-based GetComponent block, but looks the component up by a type
 * name string. On In, a missing or wrong-kind joint input sets errorMessage and fires Error.
 * Otherwise the lookup result goes to result, the name string is echoed to typeOut, and the
 * default trigger fires.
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
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [ObsoleteAttribute]
    public class CharacterJointGetComponentDo1 : LogicBlock
    {
        public Variable CharacterJointIn;

        [Parameter(VariableType.Output, Name = "Error Message", Type = typeof(String))]
        public Variable errorMessage;

        [Parameter(VariableType.Input, Name = "type", Type = typeof(String))]
        public Variable typeIn;
        [Parameter(VariableType.Output, Name = "type", Type = typeof(String))]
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
            // as returns null for an empty or non-CharacterJoint input, which sends both cases to
            // Error before any Unity call is made.
            CharacterJoint instanceType = CharacterJointIn.Value as CharacterJoint;
            if(instanceType == null)
            {
                errorMessage.Value = "CharacterJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The string overload matches by type name; a name with no matching component leaves
            // result null.
            result.Value = instanceType.GetComponent((String)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
