/*
 * Reads the networkView property of the ParticleSystem held in ParticleSystemIn into
 * networkviewOut and fires the unnamed trigger. When the input is null, destroyed or not a
 * ParticleSystem, it sets errorMessage and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of ParticleSystem")]
    [VisualLogicBlock("networkView", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [System.Obsolete]
    public class ParticleSystemnetworkViewGet : LogicBlock
    {
        public Variable ParticleSystemIn;

        [Parameter(VariableType.Out, typeof(NetworkView), Name = "networkView")]
        public Variable networkviewOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {

            // The names registered here are the ones In activates by string, so any rename must be
            // made in both places.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            bool status=true;
            // Get source object ( ParticleSystem ) from the given Variable
            ParticleSystem component = ParticleSystemIn.Value as ParticleSystem;
            // A value of another type becomes null through "as", and Unity's overloaded == also
            // reports a destroyed component as null, so both end here.
            if (component == null)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                // Activate error logic blocks
                ActivateTrigger("Error");
                return;
            }
            // Get networkView from the ParticleSystem
            if (status==(component != null))
            {
            
            // The result is stored whatever it is, null included, and the next blocks run after it
            // through the unnamed trigger.
            networkviewOut.Value = component.networkView;

            // Call next active logic blocks
            ActivateTrigger();
            }
        }
    }
}
