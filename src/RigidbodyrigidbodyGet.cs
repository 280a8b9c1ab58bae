/*
 * Reads the rigidbody property of the input Rigidbody and writes the result to rigidbodyOut, under
 * the obsolete "[Inherited] Rigidbody Get" group. The input is checked before the property is
 * touched. Failure fills errorMessage and fires "Error"; success fills rigidbodyOut and activates
 * the trigger.
 */
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;


    [VisualLogicBlockAttribute("rigidbody", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of Rigidbody")]
    public class RigidbodyrigidbodyGet : LogicBlock
    {
        public Variable RigidbodyIn;

        [Parameter(VariableType.Mapped, typeof(Rigidbody) , Name="rigidbody")]
        public Variable rigidbodyOut;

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
    


            // Unity's overloaded != treats a destroyed Rigidbody as null, so such an input takes
            // the error path.
            p1 = p0 != null;
            if (p1 == false)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
  
  
            if (p1 == true)
            {
                // The cast to Rigidbody matches the output's declared Parameter type.
                rigidbodyOut.Value = (Rigidbody)p0.rigidbody;
                ActivateTrigger();
    
            }
  
        }
    }
}
