/*
 * Wraps GetComponentInChildren(Type) for a CharacterJoint. When In fires, a null or non-joint
 * input writes errorMessage and activates Error, and nothing else runs. Otherwise the search
 * result is written to result, the t input is echoed to tOut, and the default trigger continues
 * the graph.
 */
using Obvobex.Elrivik.Runtime;
using System;
using System.Dynamic;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Do")]
    [VisualLogicBlockDescription(
@"CharacterJoint.GetComponentInChildren()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
[ObsoleteAttribute]
    public class CharacterJointGetComponentInChildrenDo : LogicBlock
    {
        public Variable CharacterJointIn;

        [Parameter(VariableType.Output, Name = "Error Message", Type = typeof(String))]
        public Variable errorMessage;

        [Parameter(VariableType.Input, Name = "t", Type = typeof(Type))]
        public Variable tIn;
        [Parameter(VariableType.Output, Name = "t", Type = typeof(Type))]
        public Variable tOut;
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
            // Checked before the Unity call, so a missing joint becomes an Error branch instead of
            // an exception.
            CharacterJoint instanceType = CharacterJointIn.Value as CharacterJoint;
            if(instanceType == null)
            {
                errorMessage.Value = "CharacterJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unity searches the joint's own GameObject first and then its children; this overload
            // has no includeInactive argument and skips inactive children.
            result.Value = instanceType.GetComponentInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
