/*
 * Reads the tag of the ParticleSystem in ParticleSystemIn into tagOut and fires the unnamed
 * trigger. A null, destroyed or wrongly typed input sets errorMessage and fires "Error" instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return tag (String) property of ParticleSystem")]
    [VisualLogicBlock("tag", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [System.Obsolete]
    public class ParticleSystemtagGet : LogicBlock
    {
        public Variable ParticleSystemIn;

        [Parameter(VariableType.Out, typeof(string), Name = "tag")]
        public Variable tagOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {

            // In activates these triggers by name, so the strings here must match its calls.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            bool status=true;
            // Get source object ( ParticleSystem ) from the given Variable
            ParticleSystem component = ParticleSystemIn.Value as ParticleSystem;
            // A value of another type becomes null through "as", and a destroyed component equals
            // null under Unity's ==, so both end here.
            if (component == null)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                // Activate error logic blocks
                ActivateTrigger("Error");
                return;
            }
            // Get tag from the ParticleSystem
            if (status==(component != null))
            {
            
            // In Unity a component reports its GameObject's tag, so this reads the tag of the
            // owning GameObject.
            tagOut.Value = component.tag;

            // Call next active logic blocks
            ActivateTrigger();
            }
        }
    }
}
