/*
 * Reads the audio property, typed AudioSource, from the Rigidbody in RigidbodyIn and hands it to
 * audioOut; the block sits in the obsolete "[Inherited] Rigidbody Get" group. In checks the input
 * first. On failure it sets errorMessage, fires "Error" and returns, so audioOut keeps its
 * previous value.
 */
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;


    [VisualLogicBlockAttribute("audio", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of Rigidbody")]
    public class RigidbodyaudioGet : LogicBlock
    {
        public Variable RigidbodyIn;

        [Parameter(VariableType.Mapped, typeof(AudioSource) , Name="audio")]
        public Variable audioOut;

        [Parameter(VariableType.Mapped, typeof(string) , Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ;
            Rigidbody p0;
            bool p1;

            p0 = RigidbodyIn.Value as Rigidbody;
    


            p1 = p0 != null;
            if (p1 == false)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
  
  
            if (p1 == true)
            {
                // The output is written before ActivateTrigger, so it is already set when the
                // trigger is activated.
                audioOut.Value = (AudioSource)p0.audio;
                ActivateTrigger();
    
            }
  
        }
    }
}
