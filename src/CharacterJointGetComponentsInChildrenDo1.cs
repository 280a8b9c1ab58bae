/*
 * Wraps GetComponentsInChildren(Type, bool) so a graph can choose whether inactive children are
 * searched. On In, a null or non-joint input sets errorMessage and fires Error without touching
 * the other outputs. Otherwise the Component array goes to result, both inputs are echoed to tOut
 * and includeInactiveOut, and the default trigger fires.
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
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
[ObsoleteAttribute]
    public class CharacterJointGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable CharacterJointIn;

        [Parameter(VariableType.Output, Name = "Error Message", Type = typeof(String))]
        public Variable errorMessage;

        [Parameter(VariableType.Input, Name = "t", Type = typeof(Type))]
        public Variable tIn;
        [Parameter(VariableType.Output, Name = "t", Type = typeof(Type))]
        public Variable tOut;
        /// <summary>
        /// In reads this port with a hard cast to Boolean, so it must hold a bool when In runs.
        /// </summary>
        [Parameter(VariableType.Input, Name = "includeInactive", Type = typeof(Boolean))]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Output, Name = "includeInactive", Type = typeof(Boolean))]
        public Variable includeInactiveOut;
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
            // This is null for both an empty and a wrongly typed input, since as never throws.
            CharacterJoint instanceType = CharacterJointIn.Value as CharacterJoint;
            if(instanceType == null)
            {
                errorMessage.Value = "CharacterJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // With includeInactive set to true, children on inactive GameObjects are included;
            // false gives the same search as the one-argument block.
            result.Value = instanceType.GetComponentsInChildren((Type)tIn.Value, (Boolean)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
}
