/*
 * Wraps ParticleEmitter.CompareTag as a logic block. In reads the emitter and tag from its inputs,
 * stores the boolean answer in result and copies the tag to tagOut. It then branches on that
 * answer.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"ParticleEmitter.CompareTag()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [VisualLogicBlock("CompareTag", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Do")]
    [Obsolete]
    public class ParticleEmitterCompareTagDo : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Out, typeof(string), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // TRUE and FALSE are the named outputs this block registers. In fires FALSE by name
            // for a mismatch.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // This is a direct cast, so a value of another type throws InvalidCastException here
            // instead of reaching an output trigger.
            UnityEngine.ParticleEmitter objClass = (UnityEngine.ParticleEmitter)ParticleEmitterIn.Value;
            result.Value = objClass.CompareTag((string)tagIn.Value);
            tagOut.Value = tagIn.Value;
            // A matching tag calls ActivateTrigger with no name, and a mismatch fires FALSE. Both
            // paths run after result and tagOut are set.
            if ((bool)result.Value) ActivateTrigger(); else ActivateTrigger("FALSE");
        }
    }
}
