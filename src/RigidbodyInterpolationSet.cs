/*
 * Writes the RigidbodyInterpolation held in interpolationIn onto the Rigidbody from RigidbodyIn.
 * It then passes that same Rigidbody on through RigidbodyOut, so later blocks can keep working on
 * it. Input that is null or not a Rigidbody leaves the body untouched, sets errorMessage and fires
 * "Error".
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;


    [VisualLogicBlockAttribute("interpolation", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
    [VisualLogicBlockDescriptionAttribute("Sets interpolation (RigidbodyInterpolation) property of Rigidbody")]
    public class RigidbodyinterpolationSet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable interpolationIn;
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
            RigidbodyInterpolation p1;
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
                // The new value is cast only after the null check, so a failed input never reaches
                // this cast.
                p1 = (RigidbodyInterpolation)this.interpolationIn.Value;
                p0.interpolation = p1;
                // RigidbodyOut is set only after the property write, so whatever reads it sees the
                // new interpolation.
                RigidbodyOut.Value = p0;
                ActivateTrigger();
    
            }
  
        }
    }
}
