/*
 * Reads the hingeJoint property of the ParticleSystem in ParticleSystemIn into hingejointOut and
 * fires the unnamed trigger. A null, destroyed or wrongly typed input sets errorMessage and fires
 * "Error" instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of ParticleSystem")]
    [VisualLogicBlock("hingeJoint", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [System.Obsolete]
    public class ParticleSystemhingeJointGet : LogicBlock
    {
        public Variable ParticleSystemIn;

        [Parameter(VariableType.Out, typeof(HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {

            // The strings registered here are fired by name in In, so they have to match exactly.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            bool status=true;
            // Get source object ( ParticleSystem ) from the given Variable
            ParticleSystem component = ParticleSystemIn.Value as ParticleSystem;
            // "as" returns null for non-ParticleSystem values and Unity's == treats destroyed
            // components as null, so both are caught here.
            if (component == null)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                // Activate error logic blocks
                ActivateTrigger("Error");
                return;
            }
            // Get hingeJoint from the ParticleSystem
            if (status==(component != null))
            {
            
            // The property value is stored as returned, null included, before the unnamed trigger
            // runs the next blocks.
            hingejointOut.Value = component.hingeJoint;

            // Call next active logic blocks
            ActivateTrigger();
            }
        }
    }
}
