/*
 * Reads the Rigidbody's solverIterationCount, an int, into solveriterationcountOut. Like the other
 * getters in the "Rigidbody Get" group, In checks RigidbodyIn first. A null, destroyed or
 * non-Rigidbody input sets errorMessage, fires "Error" and skips the read.
 */
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;


    [VisualLogicBlockAttribute("solverIterationCount", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
    [VisualLogicBlockDescriptionAttribute("Return solverIterationCount (Int32) property of Rigidbody")]
    public class RigidbodysolverIterationCountGet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable solveriterationcountOut;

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
                // The Int32 cast matches the property's int type, so the number passes through
                // unchanged; for example, a count of 6 is output as 6.
                solveriterationcountOut.Value = (Int32)p0.solverIterationCount;
                ActivateTrigger();
    
            }
  
        }
    }
}
