/*
 * Retags a Joint. In checks JointIn, assigns the String from tagIn to joint.tag, forwards the same
 * joint through JointOut and calls ActivateTrigger() with no argument. When no Joint is given, it
 * leaves the tag untouched and fires Error with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("tag", "UnityEngine/Joint", ParentName = "[Inherited] Joint Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of Joint")]
    public class JointtagSet : LogicBlock
    {
        public Variable JointIn;
        [Parameter(VariableType.In, typeof(String), Name = "tag")]
        public Variable tagIn;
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

// Setting a tag on a Component changes its GameObject's tag, and Unity throws for a tag name that
// is not defined in the project.
joint.tag = (String)tagIn.Value;
JointOut.Value = joint;
ActivateTrigger();
        }
}
}
