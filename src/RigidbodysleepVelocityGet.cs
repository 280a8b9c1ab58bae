/*
 * Reads sleepVelocity, a float, from the Rigidbody given on RigidbodyIn and places it in
 * sleepvelocityOut. Trigger names are registered in OnInitializeDefaultData. In checks the input,
 * then either reports "Rigidbody is NULL" through errorMessage and "Error", or sets the output and
 * activates the trigger.
 */
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;


    [VisualLogicBlockAttribute("sleepVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
    [VisualLogicBlockDescriptionAttribute("Return sleepVelocity (Single) property of Rigidbody")]
    public class RigidbodysleepVelocityGet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable sleepvelocityOut;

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
    


            // A value of another type in RigidbodyIn is already null after the as-cast, so it is
            // reported as NULL too.
            p1 = p0 != null;
            if (p1 == false)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
  
  
            if (p1 == true)
            {
                sleepvelocityOut.Value = (Single)p0.sleepVelocity;
                ActivateTrigger();
    
            }
  
        }
    }
}
