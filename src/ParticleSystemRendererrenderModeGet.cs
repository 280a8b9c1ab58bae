/*
 * Returns the ParticleSystemRenderMode enum value of a ParticleSystemRenderer input on
 * rendermodeOut. The In entry trigger casts the input and, for a missing or wrong-typed renderer,
 * writes errorMessage and fires Error. Otherwise it reads renderMode, stores it and activates the
 * parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("renderMode", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Get")]
    [VisualLogicBlockDescription("Return renderMode (ParticleSystemRenderMode) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererrenderModeGet : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(ParticleSystemRenderMode), Name = "renderMode")]
        public Variable rendermodeOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            // These are the two names the block registers, and In fires Error by that exact
            // string.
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
                // This is the only message the block writes, and it is stored before Error fires
                // so it is already set when that trigger is activated.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if ((condition2 == (condition1)))
            {
                // ********************
                // Result
                rendermodeOut.Value = instance.renderMode;
                // ********************
                ActivateTrigger();
                // Success
            }
        }
    }
}
