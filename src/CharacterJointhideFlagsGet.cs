/*
 * Reads the hideFlags property of a CharacterJoint into a graph output. When In fires, a null or
 * non-joint input sets errorMessage to a fixed message and activates Error. Otherwise hideflagsOut
 * gets the current flags and the default trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using System.Dynamic;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of CharacterJoint")]
    [ObsoleteAttribute]
    public class CharacterJointhideFlagsGet : LogicBlock
    {
        public Variable CharacterJointIn;

        [Parameter(VariableType.Output, Name = "hideFlags", Type = typeof(HideFlags))]
        public Variable hideflagsOut;

        [Parameter(VariableType.Output, Name = "Error Message", Type = typeof(String))]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as-cast lets a wrong-kind value fail the null check instead of throwing.
            CharacterJoint instance = CharacterJointIn.Value as CharacterJoint;
            if(instance == null)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }
            // When the Error path is taken, hideflagsOut is not written and keeps its earlier
            // value.
            hideflagsOut.Value = instance.hideFlags;
            ActivateTrigger();
        }
    }
}
