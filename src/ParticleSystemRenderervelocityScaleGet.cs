/*
 * Reads the velocityScale float of a ParticleSystemRenderer input and outputs it on
 * velocityscaleOut. The In entry trigger fails through errorMessage and the Error trigger when no
 * usable renderer is supplied. Otherwise it copies the property and activates the parameterless
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("velocityScale", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Get")]
    [VisualLogicBlockDescription("Return velocityScale (Single) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderervelocityScaleGet : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(float), Name = "velocityScale")]
        public Variable velocityscaleOut;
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
                // A successful run does not clear this field, so it can still hold a message from
                // an earlier failure.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Both conditions are true once the guard has returned for a null instance, so any
            // call reaching this test takes the branch.
            if ((condition2 == (condition1)))
            {
                // ********************
                // Result
                velocityscaleOut.Value = instance.velocityScale;
                // ********************
                ActivateTrigger();
                // Success
            }
        }
    }
}
