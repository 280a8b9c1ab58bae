/*
 * Reads the guiText property of the ParticleSystem in ParticleSystemIn into guitextOut and fires
 * the unnamed trigger. A null, destroyed or wrongly typed input sets errorMessage and fires
 * "Error" instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return guiText (GUIText) property of ParticleSystem")]
    [VisualLogicBlock("guiText", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [System.Obsolete]
    public class ParticleSystemguiTextGet : LogicBlock
    {
        public Variable ParticleSystemIn;

        [Parameter(VariableType.Out, typeof(GUIText), Name = "guiText")]
        public Variable guitextOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {

            // In refers to the trigger names registered here, so they must be spelled the same in
            // both places.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            bool status=true;
            // Get source object ( ParticleSystem ) from the given Variable
            ParticleSystem component = ParticleSystemIn.Value as ParticleSystem;
            // Because "as" yields null for foreign types and Unity's == counts destroyed objects
            // as null, every unusable input takes this early return.
            if (component == null)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                // Activate error logic blocks
                ActivateTrigger("Error");
                return;
            }
            // Get guiText from the ParticleSystem
            if (status==(component != null))
            {
            
            // Any result, including null, is stored before the unnamed trigger runs the next
            // blocks.
            guitextOut.Value = component.guiText;

            // Call next active logic blocks
            ActivateTrigger();
            }
        }
    }
}
