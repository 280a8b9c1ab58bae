/*
 * Assigns a Mesh from a block input to a ParticleSystemRenderer's mesh property and forwards the
 * renderer on an output. The In entry trigger stops with errorMessage and the Error trigger when
 * the renderer is missing. Otherwise it casts the mesh input, writes it, sets
 * ParticleSystemRendererOut and activates the parameterless trigger, with the obsolete-member
 * warning CS0618 disabled around the property access.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("mesh", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Set")]
    [VisualLogicBlockDescription("Sets mesh (Mesh) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderermeshSet : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        /// <summary>
        /// This input has no null check, so a null value casts to a null Mesh reference and is
        /// assigned as is.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(Mesh), Name = "mesh")]
        public Variable meshIn;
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
            ParticleSystemRenderer instance = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            // Input params
            bool condition2 = (instance != null);
            if ((condition2 == false))
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Once the guard above has passed, condition2 equals the constant-true condition1, so
            // this branch always runs.
            if ((condition2 == (condition1)))
            {
                // ********************
                // Result
                #pragma warning disable CS0618
                instance.mesh = (Mesh)meshIn.Value;
                ParticleSystemRendererOut.Value = instance;
                #pragma warning restore CS0618
                // ********************
                ActivateTrigger();
                // Success
            }
        }
    }
}
