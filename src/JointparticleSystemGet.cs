/*
 * Reads Joint.particleSystem into particlesystemOut, using the same guard as the other Joint
 * getters. A missing joint writes errorMessage and fires Error. Otherwise the value is copied and
 * ActivateTrigger() is called with no argument.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleSystem", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Joint")]
    public class JointparticleSystemGet : LogicBlock
    {
        public Variable JointIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;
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
            var joint = JointIn.Value as UnityEngine.Joint;
if(joint == null)
{
	// Only the error output is written on this path, so particlesystemOut keeps its previous
	// value.
	errorMessage.Value = "Joint is NULL";
	ActivateTrigger("Error");
	return;
};

particlesystemOut.Value = joint.particleSystem;
ActivateTrigger();
        }
}
}
