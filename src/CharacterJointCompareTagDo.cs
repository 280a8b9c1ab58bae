/*
 * Wraps Unity's CompareTag for a visual logic graph. When the In entry trigger fires, the joint
 * input is checked against the tag input and the boolean answer is stored in result. The tag is
 * passed through to tagOut, and control leaves through one of two triggers depending on the
 * answer. OnInitializeDefaultData registers those triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using System.Dynamic;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CompareTag", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Do")]
    [VisualLogicBlockDescription(
@"CharacterJoint.CompareTag()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [ObsoleteAttribute]
    public class CharacterJointCompareTagDo : LogicBlock
    {
        public Variable CharacterJointIn;

        [Parameter(VariableType.Output, Name = "Error Message", Type = typeof(String))]
        public Variable errorMessage;

        [Parameter(VariableType.Input, Name = "tag", Type = typeof(String))]
        public Variable tagIn;
        [Parameter(VariableType.Output, Name = "tag", Type = typeof(String))]
        public Variable tagOut;
        [Parameter(VariableType.Output, Name = "result", Type = typeof(Boolean))]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            // Registered so the graph can branch on the comparison; the false case is activated by
            // name further down in In.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // This is a hard cast, so the input must already hold a CharacterJoint when In runs.
            CharacterJoint instanceType = (CharacterJoint)CharacterJointIn.Value;
            result.Value = instanceType.CompareTag((String)tagIn.Value);
            tagOut.Value = tagIn.Value;
            if((Boolean)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
