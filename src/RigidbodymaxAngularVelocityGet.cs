/*
 * Reads the Rigidbody's maxAngularVelocity, a float, into maxangularvelocityOut; this is a regular
 * "Rigidbody Get" block rather than an obsolete inherited one. Input handling matches the other
 * getters: a null or non-Rigidbody input leads to errorMessage "Rigidbody is NULL" and the "Error"
 * trigger, with no read.
 */
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;


    [VisualLogicBlockAttribute("maxAngularVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
    [VisualLogicBlockDescriptionAttribute("Return maxAngularVelocity (Single) property of Rigidbody")]
    public class RigidbodymaxAngularVelocityGet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable maxangularvelocityOut;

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
                // The (Single) cast matches the property's float type, so the output receives the
                // value unchanged.
                maxangularvelocityOut.Value = (Single)p0.maxAngularVelocity;
                ActivateTrigger();
    
            }
  
        }
    }
}
