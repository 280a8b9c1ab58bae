/*
 * Reads the guiTexture property of the ParticleSystem in ParticleSystemIn into guitextureOut and
 * fires the unnamed trigger. If the input is null, destroyed or not a ParticleSystem, it sets
 * errorMessage and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of ParticleSystem")]
    [VisualLogicBlock("guiTexture", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [System.Obsolete]
    public class ParticleSystemguiTextureGet : LogicBlock
    {
        public Variable ParticleSystemIn;

        [Parameter(VariableType.Out, typeof(GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {

            // Both names registered here are referenced by string in In, so a change must be made
            // in both places.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            bool status=true;
            // Get source object ( ParticleSystem ) from the given Variable
            ParticleSystem component = ParticleSystemIn.Value as ParticleSystem;
            // A value of another type becomes null through "as", and a destroyed component
            // compares equal to null under Unity's ==, so both reach the error path.
            if (component == null)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                // Activate error logic blocks
                ActivateTrigger("Error");
                return;
            }
            // Get guiTexture from the ParticleSystem
            if (status==(component != null))
            {
            
            // The property value is written first, so the blocks reached through the unnamed
            // trigger can read it, even if it is null.
            guitextureOut.Value = component.guiTexture;

            // Call next active logic blocks
            ActivateTrigger();
            }
        }
    }
}
