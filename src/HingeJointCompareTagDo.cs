/*
 * Wraps Component.CompareTag as a visual logic block. In reads a HingeJoint and a tag string from
 * its input variables, writes the comparison to result, echoes the tag to tagOut and then branches
 * on result. OnInitializeDefaultData registers the TRUE and FALSE output triggers that the branch
 * uses.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete]
    [VisualLogicBlock("CompareTag", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
    [VisualLogicBlockDescription(@"HingeJoint.CompareTag()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    public class HingeJointCompareTagDo : LogicBlock
    {

        public Variable HingeJointIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Output, typeof(string), Name = "tag")]

        public Variable tagOut;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // A direct cast is used here rather than as, so a value of another type throws
            // InvalidCastException before the comparison runs.
            HingeJoint instance = (HingeJoint)HingeJointIn.Value;
            result.Value = instance.CompareTag((string)tagIn.Value);
            tagOut.Value = tagIn.Value;

            // result is read back from the variable just written and unboxed to bool. A match
            // calls ActivateTrigger with no name, and a mismatch fires FALSE.
            if ((bool)this.result.Value)
            {
                this.ActivateTrigger();
            }
            else
            {
                this.ActivateTrigger("FALSE");

            }
        }
    }
}
