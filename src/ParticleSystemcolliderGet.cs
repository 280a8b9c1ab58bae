/*
 * Reads the collider property of the ParticleSystem held in ParticleSystemIn into colliderOut and
 * then fires the unnamed trigger. A null, destroyed or wrongly typed input sets errorMessage and
 * fires "Error" instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return collider (Collider) property of ParticleSystem")]
    [VisualLogicBlock("collider", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [System.Obsolete]
    public class ParticleSystemcolliderGet : LogicBlock
    {
        public Variable ParticleSystemIn;

        [Parameter(VariableType.Out, typeof(Collider), Name = "collider")]
        public Variable colliderOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {

            // The registered names are the ones ActivateTrigger looks up in In, so renaming one
            // here means renaming its call too.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            bool status=true;
            // Get source object ( ParticleSystem ) from the given Variable
            ParticleSystem component = ParticleSystemIn.Value as ParticleSystem;
            // Both a non-ParticleSystem value (via "as") and a destroyed component (via Unity's
            // overloaded ==) land in this branch.
            if (component == null)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                // Activate error logic blocks
                ActivateTrigger("Error");
                return;
            }
            // Get collider from the ParticleSystem
            if (status==(component != null))
            {
            
            // The result is stored as returned, even when null, and the unnamed trigger still
            // fires.
            colliderOut.Value = component.collider;

            // Call next active logic blocks
            ActivateTrigger();
            }
        }
    }
}
