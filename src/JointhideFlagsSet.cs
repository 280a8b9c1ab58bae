/*
 * Writes a new hideFlags value onto a Joint. In checks JointIn, assigns the HideFlags taken from
 * hideFlagsIn, passes the same joint on through JointOut and calls ActivateTrigger() with no
 * argument. A missing joint produces an error message and the Error trigger, with no change made.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Joint")]
    [VisualLogicBlock("hideFlags", "UnityEngine/Joint", ParentName = "[Inherited] Joint Set")]
    public class JointhideFlagsSet : LogicBlock
    {
        public Variable JointIn;
        [Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        public Variable JointOut;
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

// Unboxing a null hideFlagsIn value throws NullReferenceException before JointOut is set.
joint.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
// Forwarding the modified joint lets a following block keep working on the same object.
JointOut.Value = joint;
ActivateTrigger();
        }
}
}
