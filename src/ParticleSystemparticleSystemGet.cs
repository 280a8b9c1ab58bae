/*
 * Reads the particleSystem property of the ParticleSystem in ParticleSystemIn into
 * particlesystemOut and fires the unnamed trigger. A null, destroyed or wrongly typed input sets
 * errorMessage and fires "Error" instead. Unlike the sibling getters here, this class carries no
 * Obsolete attribute.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of ParticleSystem")]
    [VisualLogicBlock("particleSystem", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    public class ParticleSystemparticleSystemGet : LogicBlock
    {
        public Variable ParticleSystemIn;

        [Parameter(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {

            // These registered names are the strings In passes to ActivateTrigger, so they must
            // agree.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            bool status=true;
            // Get source object ( ParticleSystem ) from the given Variable
            ParticleSystem component = ParticleSystemIn.Value as ParticleSystem;
            // "as" maps foreign types to null, and Unity's == maps destroyed components to null,
            // so each ends in the error branch.
            if (component == null)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                // Activate error logic blocks
                ActivateTrigger("Error");
                return;
            }
            // Get particleSystem from the ParticleSystem
            if (status==(component != null))
            {
            
            // Whatever the property returns, null included, is stored before the unnamed trigger
            // runs the next blocks.
            particlesystemOut.Value = component.particleSystem;

            // Call next active logic blocks
            ActivateTrigger();
            }
        }
    }
}
