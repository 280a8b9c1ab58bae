/*
 * Sends a message with one argument up the hierarchy from a CharacterJoint, without passing an
 * options argument. When In fires, a null or non-joint input writes errorMessage and activates
 * Error. Otherwise SendMessageUpwards runs and the method name and value are echoed to their
 * outputs. The joint is then placed in result and the default trigger fires.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
[ObsoleteAttribute]
    public class CharacterJointSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable CharacterJointIn;

        [Parameter(VariableType.Output, Name = "Error Message", Type = typeof(String))]
        public Variable errorMessage;

        [Parameter(VariableType.Input, Name = "methodName", Type = typeof(String))]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, Name = "methodName", Type = typeof(String))]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, Name = "value", Type = typeof(object))]
        public Variable valueIn;
        [Parameter(VariableType.Output, Name = "value", Type = typeof(object))]
        public Variable valueOut;
        /// <summary>
        /// Holds the joint after the send so that it flows on to later blocks; this port has no
        /// Parameter attribute.
        /// </summary>
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Checked up front, so no message is sent when the joint is missing.
            CharacterJoint instanceType = CharacterJointIn.Value as CharacterJoint;
            if(instanceType == null)
            {
                errorMessage.Value = "CharacterJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // value is passed as a plain object and reaches the receiving method as its single
            // argument.
            instanceType.SendMessageUpwards((String)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = instanceType;
            ActivateTrigger();
        }
    }
}
