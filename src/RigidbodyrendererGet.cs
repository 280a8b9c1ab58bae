/*
 * Obsolete inherited-property getter that reads renderer from the Rigidbody on RigidbodyIn and
 * writes it, as a Renderer, to rendererOut. When the input is null, destroyed or of another type,
 * In puts "Rigidbody is NULL" into errorMessage, activates "Error" and stops. In that case
 * rendererOut stays as it was.
 */
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;


    [VisualLogicBlockAttribute("renderer", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of Rigidbody")]
    public class RigidbodyrendererGet : LogicBlock
    {
        public Variable RigidbodyIn;

        [Parameter(VariableType.Mapped, typeof(Renderer) , Name="renderer")]
        public Variable rendererOut;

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

            // p0 is null both for an empty input and for a value of any other type.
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
                rendererOut.Value = (Renderer)p0.renderer;
                ActivateTrigger();
    
            }
  
        }
    }
}
