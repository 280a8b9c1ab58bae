/*
 * Reads the Boolean isPartOfStaticBatch flag of a ParticleSystemRenderer input and places it on a
 * bool output. The property is defined on the Renderer base class, and ParentName files the block
 * in an inherited group. The In entry trigger fails through errorMessage and the Error trigger
 * when the input is not a usable renderer. Otherwise it copies the flag before activating the
 * parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("isPartOfStaticBatch", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    [VisualLogicBlockDescription("Return isPartOfStaticBatch (Boolean) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererisPartOfStaticBatchGet : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(bool), Name = "isPartOfStaticBatch")]
        public Variable ispartofstaticbatchOut;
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
            // errorMessage is written only here, so a later successful run leaves behind whatever
            // message an earlier failure stored.
            if ((condition2 == false))
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            // condition1 is fixed at true, and condition2 is true once the guard has passed, so
            // this branch runs on every call that reaches it.
            if ((condition2 == (condition1)))
            {
                // ********************
                // Result
                ispartofstaticbatchOut.Value = instance.isPartOfStaticBatch;
                // ********************
                ActivateTrigger();
                // Success
            }
        }
    }
}
