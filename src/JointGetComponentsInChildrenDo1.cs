/*
 * Wraps the two-argument Joint.GetComponentsInChildren(Type, bool). In takes a joint, a Type and
 * an includeInactive flag, writes the matching components to result, echoes both inputs to their
 * outputs and calls ActivateTrigger() with no argument. If the joint input is missing, not a Joint
 * or destroyed, it writes errorMessage, fires Error and returns before touching any other output.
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
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    public class JointGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable JointIn;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.In, typeof(Boolean), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Out, typeof(Boolean), Name = "includeInactive")]
        public Variable includeInactiveOut;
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
            var instance = JointIn.Value as UnityEngine.Joint;
if(instance == null)
{
	errorMessage.Value = "Joint Instance is NULL";
	ActivateTrigger("Error");
	return;
};

// The (Boolean) cast unboxes includeInactiveIn.Value, so a null input raises
// NullReferenceException and a boxed value of another type raises InvalidCastException.
result.Value = instance.GetComponentsInChildren((System.Type)tIn.Value, (Boolean)includeInactiveIn.Value);
tOut.Value = tIn.Value;
// The echoes are written after the search, so a throwing call leaves both outputs unchanged.
includeInactiveOut.Value = includeInactiveIn.Value;
ActivateTrigger();
        }
}
}
