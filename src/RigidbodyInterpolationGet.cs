/*
 * Reads the interpolation mode from the Rigidbody wired into RigidbodyIn and writes it to
 * interpolationOut. OnInitializeDefaultData registers the "Exit" and "Error" triggers. In then
 * runs on each entry: a missing or non-Rigidbody input sets errorMessage and fires "Error" instead
 * of reading the property.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;


    [VisualLogicBlockAttribute("interpolation", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
    [VisualLogicBlockDescriptionAttribute("Return interpolation (RigidbodyInterpolation) property of Rigidbody")]
    public class RigidbodyinterpolationGet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable interpolationOut;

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

            // The as-cast turns both null and any value that is not a Rigidbody into null, so the
            // single check below covers both cases.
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
                interpolationOut.Value = (RigidbodyInterpolation)p0.interpolation;
                ActivateTrigger();
    
            }
  
        }
    }
}
