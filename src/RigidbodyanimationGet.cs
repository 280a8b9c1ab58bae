/*
 * Inherited-component getter in the "[Inherited] Rigidbody Get" group: it fetches the animation
 * property of the input Rigidbody and stores it in animationOut. The class carries [Obsolete], so
 * the compiler warns wherever it is referenced. A null or non-Rigidbody input writes "Rigidbody is
 * NULL" to errorMessage and fires "Error".
 */
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;


    [VisualLogicBlockAttribute("animation", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of Rigidbody")]
    public class RigidbodyanimationGet : LogicBlock
    {
        public Variable RigidbodyIn;

        [Parameter(VariableType.Mapped, typeof(Animation) , Name="animation")]
        public Variable animationOut;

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
    


            // Unity overloads != for its objects, so a destroyed Rigidbody also counts as null
            // here.
            p1 = p0 != null;
            if (p1 == false)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
  
  
            if (p1 == true)
            {
                animationOut.Value = (Animation)p0.animation;
                ActivateTrigger();
    
            }
  
        }
    }
}
