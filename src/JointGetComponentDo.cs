/*
 * Exposes Joint.GetComponent(Type) as a logic block. In reads a joint and a Type from its input
 * variables, stores the lookup in result, copies the Type to typeOut and calls ActivateTrigger()
 * with no argument. If there is no joint, it reports that through errorMessage and the Error
 * trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("GetComponent", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
    [VisualLogicBlockDescription(@"Joint.GetComponent()

Input parameters:
 - Joint Instance (Joint)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    public class JointGetComponentDo : LogicBlock
    {
        public Variable JointIn;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
        public Variable typeOut;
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
            // A value that is not a Joint, or a destroyed Joint, also counts as null here, because
            // of the as-cast and Unity's overloaded equality.
            var instance = JointIn.Value as UnityEngine.Joint;
if(instance == null)
{
	errorMessage.Value = "Joint Instance is NULL";
	ActivateTrigger("Error");
	return;
};

result.Value = instance.GetComponent((System.Type)typeIn.Value);
// The type is echoed only after the lookup returns, so a throwing lookup leaves typeOut unchanged.
typeOut.Value = typeIn.Value;
ActivateTrigger();
        }
}
}
