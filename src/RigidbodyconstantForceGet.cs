/*
 * Pulls the constantForce component reference off the input Rigidbody into constantforceOut; the
 * block is marked [Obsolete] and grouped under "[Inherited] Rigidbody Get". Each In call does one
 * of two things. It either reports a failed input through errorMessage and "Error", or it sets the
 * output and activates the default trigger.
 */
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;


    [VisualLogicBlockAttribute("constantForce", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of Rigidbody")]
    public class RigidbodyconstantForceGet : LogicBlock
    {
        public Variable RigidbodyIn;

        [Parameter(VariableType.Mapped, typeof(ConstantForce) , Name="constantForce")]
        public Variable constantforceOut;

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

            // Any non-Rigidbody value in RigidbodyIn becomes null through the as-cast, so it is
            // reported with the same message as a real null.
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
                constantforceOut.Value = (ConstantForce)p0.constantForce;
                ActivateTrigger();
    
            }
  
        }
    }
}
