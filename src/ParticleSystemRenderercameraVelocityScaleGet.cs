/*
 * Reads the cameraVelocityScale float from a ParticleSystemRenderer handed in as a block input and
 * publishes it on an output variable. The In entry trigger casts the input. When no renderer is
 * present it writes a message and fires the Error trigger; otherwise it copies the property and
 * activates the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("cameraVelocityScale", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Get")]
    [VisualLogicBlockDescription("Return cameraVelocityScale (Single) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderercameraVelocityScaleGet : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(float), Name = "cameraVelocityScale")]
        public Variable cameravelocityscaleOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            // Both trigger names are registered here, and the string Error must match the name
            // that In passes to ActivateTrigger on its failure path.
            RegisterOutputTrigger("Error"); ;
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // Result class
            bool condition1 = (true);
            // The as cast gives null both for a missing input and for a value of another type, so
            // both cases end in the error branch below.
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
                cameravelocityscaleOut.Value = instance.cameraVelocityScale;
                // ********************
                ActivateTrigger();
                // Success
            }
        }
    }
}
