/*
 * Fetches the audio value of a Behaviour from BehaviourIn into audioOut for the visual logic
 * graph. In checks the input first. If the check fails it sets errorMessage and fires Error;
 * otherwise it reads the property and fires the unnamed trigger, so exactly one of the two fires
 * per call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("audio", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of Behaviour")]
    [Obsolete]
    public class BehaviouraudioGet : LogicBlock
    {
        public Variable BehaviourIn;

        [Parameter(VariableType.Out, typeof(AudioSource), Name = "audio")]
        public Variable audioOut;

        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            object value = BehaviourIn.Value;
            Behaviour behaviour = value as Behaviour;
            // Because behaviour is typed as Behaviour, this uses UnityEngine.Object's overloaded
            // comparison, so a destroyed component also counts as null.
            var condition = behaviour != null;
            if (condition == false)
            {
                errorMessage.Value = "Behaviour is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                if (condition == true)
                {
                    audioOut.Value = behaviour.audio;
                    ActivateTrigger();
                }
            }
        }

    }
}
