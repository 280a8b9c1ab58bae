/*
 * Exposes the gameObject that owns a Joint. In validates JointIn, copies joint.gameObject into
 * gameobjectOut and calls ActivateTrigger() with no argument. When no Joint is supplied, it sets
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("gameObject", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of Joint")]
    public class JointgameObjectGet : LogicBlock
    {
        public Variable JointIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.GameObject), Name = "gameObject")]
        public Variable gameobjectOut;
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
            // A destroyed Joint compares equal to null through Unity's overloaded operator, so it
            // takes the Error branch instead of reaching the property read.
            var joint = JointIn.Value as UnityEngine.Joint;
if(joint == null)
{
	errorMessage.Value = "Joint is NULL";
	ActivateTrigger("Error");
	return;
};

gameobjectOut.Value = joint.gameObject;
ActivateTrigger();
        }
}
}
