/*
 * Reads Joint.hingeJoint into hingejointOut. In rejects a null, non-Joint or destroyed input
 * through errorMessage and the Error trigger. Otherwise it copies the property and calls
 * ActivateTrigger() with no argument.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hingeJoint", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Joint")]
    public class JointhingeJointGet : LogicBlock
    {
        public Variable JointIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;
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
	errorMessage.Value = "Joint is NULL";
	ActivateTrigger("Error");
	return;
};

// The property can be null when the GameObject has no HingeJoint, and that case still counts as
// success.
hingejointOut.Value = joint.hingeJoint;
ActivateTrigger();
        }
}
}
