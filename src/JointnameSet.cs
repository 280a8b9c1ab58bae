/*
 * Renames a Joint. In validates JointIn, assigns the String from nameIn to joint.name, forwards
 * the joint through JointOut and calls ActivateTrigger() with no argument. If the joint is
 * missing, it reports that via errorMessage and Error without renaming anything.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("name", "UnityEngine/Joint", ParentName = "[Inherited] Joint Set")]
    [VisualLogicBlockDescription("Sets name (String) property of Joint")]
    public class JointnameSet : LogicBlock
    {
        public Variable JointIn;
        [Parameter(VariableType.In, typeof(String), Name = "name")]
        public Variable nameIn;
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

// Because a Component's name is its GameObject's name, this renames the whole GameObject. A
// non-string input throws InvalidCastException.
joint.name = (String)nameIn.Value;
JointOut.Value = joint;
ActivateTrigger();
        }
}
}
