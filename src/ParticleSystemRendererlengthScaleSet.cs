/*
 * Assigns a float input to the lengthScale property of a ParticleSystemRenderer input and forwards
 * the changed renderer on an output. The In entry trigger first rejects a null, destroyed or
 * wrong-typed renderer through errorMessage and the Error trigger. Only then does it cast the
 * float, write the property, fill the output and activate the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("lengthScale", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Set")]
    [VisualLogicBlockDescription("Sets lengthScale (Single) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererlengthScaleSet : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        /// <summary>
        /// Only the renderer input is null-checked; this value has no test of its own and is cast
        /// at the moment of assignment.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(float), Name = "lengthScale")]
        public Variable lengthScaleIn;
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
            if ((condition2 == (condition1)))
            {
                // ********************
                // Result
                instance.lengthScale = (float)lengthScaleIn.Value;
                // The output is filled before ActivateTrigger is called, so it already holds the
                // renderer when the trigger is activated.
                ParticleSystemRendererOut.Value = instance;
                // ********************
                ActivateTrigger();
                // Success
            }
        }
    }
}
