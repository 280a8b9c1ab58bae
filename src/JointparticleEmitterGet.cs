/*
 * Reads Joint.particleEmitter into particleemitterOut. After the null check on JointIn, it copies
 * the property and calls ActivateTrigger() with no argument. A missing joint instead sends a fixed
 * message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleEmitter", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Joint")]
    public class JointparticleEmitterGet : LogicBlock
    {
        public Variable JointIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as-cast and Unity's null comparison together send empty, wrong-typed or
            // destroyed inputs to the Error branch.
            var joint = JointIn.Value as UnityEngine.Joint;
if(joint == null)
{
	errorMessage.Value = "Joint is NULL";
	ActivateTrigger("Error");
	return;
};

particleemitterOut.Value = joint.particleEmitter;
ActivateTrigger();
        }
}
}
