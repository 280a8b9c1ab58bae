/*
 * Sets the input Rigidbody's sleepVelocity to the float in sleepVelocityIn and forwards the same
 * Rigidbody on RigidbodyOut. The steps run in a fixed order: check, cast, write, publish, trigger.
 * On a failed check the method leaves the body and RigidbodyOut as they were and signals "Error"
 * with a message.
 */
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;


    [VisualLogicBlockAttribute("sleepVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
    [VisualLogicBlockDescriptionAttribute("Sets sleepVelocity (Single) property of Rigidbody")]
    public class RigidbodysleepVelocitySet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable sleepVelocityIn;
        public Variable RigidbodyOut;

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
            float p1;
            bool p2;

            p0 = RigidbodyIn.Value as Rigidbody;
    


            p2 = p0 != null;
            if (p2 == false)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
  
  
            if (p2 == true)
            {
                p1 = (Single)this.sleepVelocityIn.Value;
                p0.sleepVelocity = p1;
                // RigidbodyOut is filled after the write, so it carries the body with the new
                // sleepVelocity.
                RigidbodyOut.Value = p0;
                ActivateTrigger();
    
            }
  
        }
    }
}
