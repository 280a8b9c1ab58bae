/*
 * Copies the hideFlags enum of the ParticleSystem in ParticleSystemIn to hideflagsOut and fires
 * the unnamed trigger. A missing, destroyed or wrongly typed input sets errorMessage and fires
 * "Error" instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ParticleSystem")]
    [VisualLogicBlock("hideFlags", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [System.Obsolete]
    public class ParticleSystemhideFlagsGet : LogicBlock
    {
        public Variable ParticleSystemIn;

        [Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {

            // ActivateTrigger in In uses these exact names, so they must stay in step.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            bool status=true;
            // Get source object ( ParticleSystem ) from the given Variable
            ParticleSystem component = ParticleSystemIn.Value as ParticleSystem;
            // "as" maps foreign types to null and Unity's == maps destroyed components to null, so
            // each is reported through errorMessage.
            if (component == null)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                // Activate error logic blocks
                ActivateTrigger("Error");
                return;
            }
            // The flags value is stored before the unnamed trigger fires, so the next blocks see
            // it, including a value of none.
            if (status==(component != null))
            {
            
            // Get hideFlags from the ParticleSystem
            hideflagsOut.Value = component.hideFlags;

            // Call next active logic blocks
            ActivateTrigger();
            }
        }
    }
}
