/*
 * Writes the float in sleepAngularVelocityIn to the input Rigidbody's sleepAngularVelocity. It
 * then returns that Rigidbody on RigidbodyOut, so a chain of Set blocks can keep working on one
 * body. A null or non-Rigidbody input changes nothing on any body; it fills errorMessage and
 * activates "Error".
 */
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;


    [VisualLogicBlockAttribute("sleepAngularVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
    [VisualLogicBlockDescriptionAttribute("Sets sleepAngularVelocity (Single) property of Rigidbody")]
    public class RigidbodysleepAngularVelocitySet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable sleepAngularVelocityIn;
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
                // The value is cast to Single to match the property's float type, and the cast
                // happens only after the Rigidbody check has passed.
                p1 = (Single)this.sleepAngularVelocityIn.Value;
                p0.sleepAngularVelocity = p1;
                RigidbodyOut.Value = p0;
                ActivateTrigger();
    
            }
  
        }
    }
}
