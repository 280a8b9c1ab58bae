/*
 * Writes the int from solverIterationCountIn into the input Rigidbody's solverIterationCount and
 * passes that Rigidbody on through RigidbodyOut. The Rigidbody check comes first. Only when it
 * passes is the new count cast, written and the body published before the trigger is activated.
 * Failure sets errorMessage and fires "Error".
 */
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;


    [VisualLogicBlockAttribute("solverIterationCount", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
    [VisualLogicBlockDescriptionAttribute("Sets solverIterationCount (Int32) property of Rigidbody")]
    public class RigidbodysolverIterationCountSet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable solverIterationCountIn;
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
            int p1;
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
                // The input is cast to Int32 to match the property's int type, and
                // solverIterationCountIn is not read at all on the error path.
                p1 = (Int32)this.solverIterationCountIn.Value;
                p0.solverIterationCount = p1;
                RigidbodyOut.Value = p0;
                ActivateTrigger();
    
            }
  
        }
    }
}
