/*
 * Obsolete inherited-property block: it takes the Rigidbody from RigidbodyIn, reads its camera and
 * writes it to cameraOut. On the error path, a null or wrong-typed input puts "Rigidbody is NULL"
 * into errorMessage and activates the "Error" trigger.
 */
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;


    [VisualLogicBlockAttribute("camera", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of Rigidbody")]
    public class RigidbodycameraGet : LogicBlock
    {
        public Variable RigidbodyIn;


        public Variable cameraOut;
        [Parameter(VariableType.Mapped, typeof(string) , Name="Error Message")]
        public Variable errorMessage;


        /// <summary>
        /// Both trigger names are registered here, and In fires "Error" by this registered name.
        /// </summary>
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
                cameraOut.Value = (Camera)p0.camera;
                ActivateTrigger();
    
            }
  
        }
    }
}
