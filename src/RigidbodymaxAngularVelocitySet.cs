/*
 * Assigns the float from maxAngularVelocityIn to the input Rigidbody's maxAngularVelocity and
 * forwards the Rigidbody through RigidbodyOut. The steps run in a fixed order: check the
 * Rigidbody, cast the new value, write the property, publish the body, then activate the trigger.
 * On a failed check only errorMessage changes, and "Error" fires.
 */
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;


    [VisualLogicBlockAttribute("maxAngularVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
    [VisualLogicBlockDescriptionAttribute("Sets maxAngularVelocity (Single) property of Rigidbody")]
    public class RigidbodymaxAngularVelocitySet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable maxAngularVelocityIn;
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
                // maxAngularVelocityIn is read only on the success path, so it is never touched
                // when the Rigidbody is missing.
                p1 = (Single)this.maxAngularVelocityIn.Value;
                p0.maxAngularVelocity = p1;
                RigidbodyOut.Value = p0;
                ActivateTrigger();
    
            }
  
        }
    }
}
