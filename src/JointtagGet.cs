/*
 * Copies a Joint's tag string into tagOut and calls ActivateTrigger() with no argument. A JointIn
 * value that is null, destroyed or not a Joint instead sets errorMessage and fires the Error
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("tag", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return tag (String) property of Joint")]
    public class JointtagGet : LogicBlock
    {
        public Variable JointIn;
        [Parameter(VariableType.Out, typeof(String), Name = "tag")]
        public Variable tagOut;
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

// As with name, the tag read from a Component is the tag on its GameObject.
tagOut.Value = joint.tag;
ActivateTrigger();
        }
}
}
