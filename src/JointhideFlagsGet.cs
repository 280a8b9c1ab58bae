/*
 * Reads a Joint's hideFlags into hideflagsOut for later blocks and calls ActivateTrigger() with no
 * argument on success. When JointIn holds no usable Joint, it fires the Error trigger with a
 * message.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Joint")]
    public class JointhideFlagsGet : LogicBlock
    {
        public Variable JointIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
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

// HideFlags is an enum, so the value is stored boxed in the output variable, and the Set
// counterpart unboxes it again with an explicit cast.
hideflagsOut.Value = joint.hideFlags;
ActivateTrigger();
        }
}
}
