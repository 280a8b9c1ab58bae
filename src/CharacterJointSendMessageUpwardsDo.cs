/*
 * Sends a message from a CharacterJoint up its transform hierarchy through SendMessageUpwards,
 * with a method name, one argument and SendMessageOptions. Firing In first rejects a null or
 * non-joint input with errorMessage and the Error trigger. Otherwise it sends the message and
 * copies all three inputs to their output ports. It then writes the joint itself to result and
 * fires the default trigger.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
[ObsoleteAttribute]
    public class CharacterJointSendMessageUpwardsDo : LogicBlock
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
        /// In unboxes this port with a hard cast, so it must hold a SendMessageOptions value.
        /// </summary>
        [Parameter(VariableType.Input, Name = "options", Type = typeof(SendMessageOptions))]
        public Variable optionsIn;
        [Parameter(VariableType.Output, Name = "options", Type = typeof(SendMessageOptions))]
        public Variable optionsOut;
        /// <summary>
        /// Carries the joint back out after the call. Unlike the named ports, it has no Parameter
        /// attribute.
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
            CharacterJoint instanceType = CharacterJointIn.Value as CharacterJoint;
            if(instanceType == null)
            {
                errorMessage.Value = "CharacterJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // SendMessageUpwards calls the named method on the joint's GameObject and on each
            // ancestor. With RequireReceiver, Unity logs an error when no receiver exists.
            instanceType.SendMessageUpwards((String)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = instanceType;
            ActivateTrigger();
        }
    }
}
