/*
 * Reads the gameObject that owns the ParticleSystem in ParticleSystemIn into gameobjectOut and
 * fires the unnamed trigger. When the input is null, destroyed or not a ParticleSystem, it sets
 * errorMessage and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of ParticleSystem")]
    [VisualLogicBlock("gameObject", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [System.Obsolete]
    public class ParticleSystemgameObjectGet : LogicBlock
    {
        public Variable ParticleSystemIn;

        [Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
        public Variable gameobjectOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {

            // The "Error" name registered here is the one In fires on bad input, so the two
            // strings must stay identical.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            bool status=true;
            // Get source object ( ParticleSystem ) from the given Variable
            ParticleSystem component = ParticleSystemIn.Value as ParticleSystem;
            // Unity's overloaded == treats a destroyed component as null, and "as" gives null for
            // other types, so both count as missing input.
            if (component == null)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                // Activate error logic blocks
                ActivateTrigger("Error");
                return;
            }
            // Get gameObject from the ParticleSystem
            if (status==(component != null))
            {
            
            // The value is written before the trigger, so blocks run by the trigger already see
            // it.
            gameobjectOut.Value = component.gameObject;

            // Call next active logic blocks
            ActivateTrigger();
            }
        }
    }
}
