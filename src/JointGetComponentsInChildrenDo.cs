/*
 * Wraps the one-argument Joint.GetComponentsInChildren(Type). A valid joint input yields an array
 * of matching components in result, with tIn copied to tOut. A null joint produces the Error
 * trigger plus a message instead of any output.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
    [Obsolete]
    [VisualLogicBlockDescription(@"Joint.GetComponentsInChildren()

Input parameters:
 - Joint Instance (Joint)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    public class JointGetComponentsInChildrenDo : LogicBlock
    {
        public Variable JointIn;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Only a live Joint passes, because the as-cast turns any other object in JointIn into
            // null.
            var instance = JointIn.Value as UnityEngine.Joint;
if(instance == null)
{
	errorMessage.Value = "Joint Instance is NULL";
	ActivateTrigger("Error");
	return;
};

// Unlike the GetComponentInChildren block, result here receives a Component[] rather than a single
// component, which matches the declared output type.
result.Value = instance.GetComponentsInChildren((System.Type)tIn.Value);
tOut.Value = tIn.Value;
ActivateTrigger();
        }
}
}
