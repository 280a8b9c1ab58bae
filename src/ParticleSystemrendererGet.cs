/*
 * Reads the renderer property of the ParticleSystem in ParticleSystemIn into rendererOut and fires
 * the unnamed trigger. A missing, destroyed or wrongly typed input sets errorMessage and fires
 * "Error" instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return renderer (Renderer) property of ParticleSystem")]
    [VisualLogicBlock("renderer", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [System.Obsolete]
    public class ParticleSystemrendererGet : LogicBlock
    {
        public Variable ParticleSystemIn;

        [Parameter(VariableType.Out, typeof(Renderer), Name = "renderer")]
        public Variable rendererOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {

            // The trigger names here are looked up by string in In, so both places must use the
            // same spelling.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            bool status=true;
            // Get source object ( ParticleSystem ) from the given Variable
            ParticleSystem component = ParticleSystemIn.Value as ParticleSystem;
            // Unity's overloaded == counts a destroyed component as null, and "as" returns null
            // for any other type, so both are reported as errors.
            if (component == null)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                // Activate error logic blocks
                ActivateTrigger("Error");
                return;
            }
            // Get renderer from the ParticleSystem
            if (status==(component != null))
            {
            
            // The returned renderer is stored even if it is null, and the unnamed trigger still
            // fires after it.
            rendererOut.Value = component.renderer;

            // Call next active logic blocks
            ActivateTrigger();
            }
        }
    }
}
