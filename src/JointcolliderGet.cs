/*
 * Reads Joint.collider for the visual logic graph. In casts the JointIn value to a Joint, copies
 * its collider into colliderOut and calls ActivateTrigger() with no argument. On a null joint it
 * writes a message to errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("collider", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return collider (Collider) property of Joint")]
    public class JointcolliderGet : LogicBlock
    {
        public Variable JointIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
        public Variable colliderOut;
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

// The property can itself be null when no Collider is attached, and that case still leaves by the
// success path.
colliderOut.Value = joint.collider;
ActivateTrigger();
        }
}
}
