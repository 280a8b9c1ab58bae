/*
 * Reads the float sleepAngularVelocity of the Rigidbody from RigidbodyIn into
 * sleepangularvelocityOut. In runs once per entry trigger. A missing or wrong-typed input sets
 * errorMessage to "Rigidbody is NULL", fires "Error" and returns before any property read.
 */
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;


    [VisualLogicBlockAttribute("sleepAngularVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
    [VisualLogicBlockDescriptionAttribute("Return sleepAngularVelocity (Single) property of Rigidbody")]
    public class RigidbodysleepAngularVelocityGet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable sleepangularvelocityOut;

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
                // The output is assigned before ActivateTrigger, so it already holds the new value
                // when the trigger is activated.
                sleepangularvelocityOut.Value = (Single)p0.sleepAngularVelocity;
                ActivateTrigger();
    
            }
  
        }
    }
}
