/*
 * Wraps Joint.GetComponentInChildren(Type). In validates the joint input, searches with the Type
 * from tIn, writes the single Component found to result, mirrors tIn into tOut and calls
 * ActivateTrigger() with no argument. Without a joint it sets errorMessage and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription(@"Joint.GetComponentInChildren()

Input parameters:
 - Joint Instance (Joint)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
    public class JointGetComponentInChildrenDo : LogicBlock
    {
        public Variable JointIn;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var instance = JointIn.Value as UnityEngine.Joint;
if(instance == null)
{
	errorMessage.Value = "Joint Instance is NULL";
	ActivateTrigger("Error");
	return;
};

// Casting tIn.Value to Type throws InvalidCastException when the input holds anything other than a
// Type or null, so the mirror into tOut and the trigger never run.
result.Value = instance.GetComponentInChildren((System.Type)tIn.Value);
tOut.Value = tIn.Value;
ActivateTrigger();
        }
}
}
