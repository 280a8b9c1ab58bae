/*
 * Writes a ParticleSystemRenderMode value into the renderMode property of a ParticleSystemRenderer
 * input and forwards the same renderer on an output for chaining. The In entry trigger rejects a
 * missing renderer through errorMessage and the Error trigger. On success it casts the enum input,
 * assigns it, stores the renderer in ParticleSystemRendererOut and activates the parameterless
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("renderMode", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Set")]
    [VisualLogicBlockDescription("Sets renderMode (ParticleSystemRenderMode) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererrenderModeSet : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(ParticleSystemRenderMode), Name = "renderMode")]
        public Variable renderModeIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error"); ;
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // Result class
            bool condition1 = (true);
            // A null input and a value that is not a ParticleSystemRenderer both become null
            // through this as cast, so both end in the error branch.
            ParticleSystemRenderer instance = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            // Input params
            bool condition2 = (instance != null);
            if ((condition2 == false))
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if ((condition2 == (condition1)))
            {
                // ********************
                // Result
                instance.renderMode = (ParticleSystemRenderMode)renderModeIn.Value;
                // This output is written only after the assignment, so a run that fails the guard
                // leaves it untouched.
                ParticleSystemRendererOut.Value = instance;
                // ********************
                ActivateTrigger();
                // Success
            }
        }
    }
}
