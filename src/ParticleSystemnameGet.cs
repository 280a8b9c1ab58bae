/*
 * Reads the name of the ParticleSystem in ParticleSystemIn into nameOut and fires the unnamed
 * trigger. A null, destroyed or wrongly typed input instead sets errorMessage and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return name (String) property of ParticleSystem")]
    [VisualLogicBlock("name", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [System.Obsolete]
    public class ParticleSystemnameGet : LogicBlock
    {
        public Variable ParticleSystemIn;

        [Parameter(VariableType.Out, typeof(string), Name = "name")]
        public Variable nameOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {

            // In activates these triggers by the same string names, so the two must agree.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            bool status=true;
            // Get source object ( ParticleSystem ) from the given Variable
            ParticleSystem component = ParticleSystemIn.Value as ParticleSystem;
            // Via "as" and Unity's overloaded ==, both a value of another type and a destroyed
            // component count as null here.
            if (component == null)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                // Activate error logic blocks
                ActivateTrigger("Error");
                return;
            }
            // Get name from the ParticleSystem
            if (status==(component != null))
            {
            
            // A component's name is the name of its GameObject in Unity, so this yields the
            // GameObject's name.
            nameOut.Value = component.name;

            // Call next active logic blocks
            ActivateTrigger();
            }
        }
    }
}
