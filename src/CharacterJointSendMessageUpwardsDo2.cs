/*
 * Sends an argument-less message up the hierarchy from a CharacterJoint. On the In entry trigger
 * the joint input is checked, and a null or wrong-kind value writes errorMessage and fires Error.
 * For a valid joint, SendMessageUpwards is called with the method name and the name is echoed to
 * methodNameOut. The joint is then written to result and the default trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using System.Dynamic;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Do")]
    [VisualLogicBlockDescription(
@"CharacterJoint.SendMessageUpwards()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[ObsoleteAttribute]
    public class CharacterJointSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable CharacterJointIn;

        [Parameter(VariableType.Output, Name = "Error Message", Type = typeof(String))]
        public Variable errorMessage;

        [Parameter(VariableType.Input, Name = "methodName", Type = typeof(String))]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, Name = "methodName", Type = typeof(String))]
        public Variable methodNameOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as turns a non-CharacterJoint value into null, so it ends on Error just like an
            // empty input.
            CharacterJoint instanceType = CharacterJointIn.Value as CharacterJoint;
            if(instanceType == null)
            {
                errorMessage.Value = "CharacterJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Only the method name is supplied, so each receiver's method is called with no
            // argument.
            instanceType.SendMessageUpwards((String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = instanceType;
            ActivateTrigger();
        }
    }
}
