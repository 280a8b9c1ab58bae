/*
 * Reads the light component reference from the input Rigidbody into lightOut, as an obsolete block
 * in the "[Inherited] Rigidbody Get" group. The trigger names "Exit" and "Error" are registered
 * once in OnInitializeDefaultData. In fills errorMessage and then fires "Error" when the input is
 * not a live Rigidbody.
 */
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;


    [VisualLogicBlockAttribute("light", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return light (Light) property of Rigidbody")]
    public class RigidbodylightGet : LogicBlock
    {
        public Variable RigidbodyIn;

        [Parameter(VariableType.Mapped, typeof(Light) , Name="light")]
        public Variable lightOut;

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
    


            // p1 records the check result once and both branches below test it; exactly one of
            // them runs per call.
            p1 = p0 != null;
            if (p1 == false)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
  
  
            if (p1 == true)
            {
                lightOut.Value = (Light)p0.light;
                ActivateTrigger();
    
            }
  
        }
    }
}
