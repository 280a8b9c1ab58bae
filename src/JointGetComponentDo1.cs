/*
 * Works like the Type-based GetComponent block, but the component type arrives as a String. In
 * checks the joint, calls Joint.GetComponent(string), writes the match to result, echoes the
 * string to typeOut and calls ActivateTrigger() with no argument.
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
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    public class JointGetComponentDo1 : LogicBlock
    {
        public Variable JointIn;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(String), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(String), Name = "type")]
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
            // If the Joint cast fails (empty, wrong type or destroyed), control goes to the Error
            // trigger with a fixed message.
            var instance = JointIn.Value as UnityEngine.Joint;
if(instance == null)
{
	errorMessage.Value = "Joint Instance is NULL";
	ActivateTrigger("Error");
	return;
};

// The explicit cast turns a null input into a null string, while a non-string value throws
// InvalidCastException before any output is written.
result.Value = instance.GetComponent((String)typeIn.Value);
typeOut.Value = typeIn.Value;
ActivateTrigger();
        }
}
}
