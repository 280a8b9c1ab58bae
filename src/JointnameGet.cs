/*
 * Copies a Joint's name string into nameOut and calls ActivateTrigger() with no argument. When
 * JointIn does not hold a live Joint, it writes "Joint is NULL" to errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return name (String) property of Joint")]
    public class JointnameGet : LogicBlock
    {
        public Variable JointIn;
        [Parameter(VariableType.Out, typeof(String), Name = "name")]
        public Variable nameOut;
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

// A Component's name reflects the name of its owning GameObject.
nameOut.Value = joint.name;
ActivateTrigger();
        }
}
}
