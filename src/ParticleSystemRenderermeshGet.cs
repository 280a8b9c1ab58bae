/*
 * Reads the Mesh assigned to a ParticleSystemRenderer input and puts it on meshOut. The In entry
 * trigger reports a missing or wrong-typed renderer through errorMessage and the Error trigger and
 * returns. Otherwise it copies the mesh reference and activates the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("mesh", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Get")]
    [VisualLogicBlockDescription("Return mesh (Mesh) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderermeshGet : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        /// <summary>
        /// This output may receive null, because a renderer with no mesh still counts as success;
        /// only the renderer itself is checked.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Mesh), Name = "mesh")]
        public Variable meshOut;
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
                #pragma warning disable CS0618
                meshOut.Value = instance.mesh;
                // ********************
                ActivateTrigger();
                // Success
                #pragma warning restore CS0618
            }
        }
    }
}
