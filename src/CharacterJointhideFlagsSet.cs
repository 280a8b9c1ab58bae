/*
 * Writes the hideFlags property of a CharacterJoint from a graph input. On In, a null or non-joint
 * input writes errorMessage and fires Error, and nothing is changed. Otherwise the flags are
 * assigned, the same joint is passed to CharacterJointOut and the default trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using System.Dynamic;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of CharacterJoint")]
    [ObsoleteAttribute]
    public class CharacterJointhideFlagsSet : LogicBlock
    {
        public Variable CharacterJointIn;

        [Parameter(VariableType.Input, Name = "hideFlags", Type = typeof(HideFlags))]
        public Variable hideFlagsIn;
        /// <summary>
        /// Receives the modified joint; no Parameter attribute is declared on it.
        /// </summary>
        public Variable CharacterJointOut;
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
            CharacterJoint instance = CharacterJointIn.Value as CharacterJoint;
            if(instance == null)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The input is unboxed with a hard cast, so it must hold a HideFlags value. The new
            // flags replace the old ones rather than being combined with them.
            instance.hideFlags = (HideFlags)hideFlagsIn.Value;
            CharacterJointOut.Value = instance;
            ActivateTrigger();
        }
    }
}
