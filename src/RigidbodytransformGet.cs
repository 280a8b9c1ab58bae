/*
 * Obsolete inherited-property getter that reads transform from the Rigidbody on RigidbodyIn and
 * outputs it as a Transform through transformOut. In checks the input first. A null, destroyed or
 * wrong-typed value sets errorMessage to "Rigidbody is NULL", fires "Error" and returns. A valid
 * Rigidbody sets transformOut and activates the trigger.
 */
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;


    [VisualLogicBlockAttribute("transform", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of Rigidbody")]
    public class RigidbodytransformGet : LogicBlock
    {
        public Variable RigidbodyIn;

        [Parameter(VariableType.Mapped, typeof(Transform) , Name="transform")]
        public Variable transformOut;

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
                // Runs only for a Rigidbody that passed the check, since the failed case has
                // already returned.
                transformOut.Value = (Transform)p0.transform;
                ActivateTrigger();
    
            }
  
        }
    }
}
