/*
 * Exposes the single-argument Component.SendMessageUpwards(string) for a HingeJoint as a visual
 * logic block. In calls the named method with no value on every MonoBehaviour of the joint's
 * GameObject and its ancestors, echoes methodName, stores the joint in result and calls the
 * no-argument ActivateTrigger. A missing or non-joint instance sets errorMessage and fires Error
 * without sending.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
    [System.Obsolete]
    [VisualLogicBlockDescription(@"HingeJoint.SendMessageUpwards()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    public class HingeJointSendMessageUpwardsDo2 : LogicBlock
    {

        public Variable HingeJointIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]

        public Variable methodNameOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Any value that is not a HingeJoint, including null, becomes null here and takes the
            // Error path.
            HingeJoint instance = HingeJointIn.Value as HingeJoint;
            if (instance == null)
            {
                errorMessage.Value = "HingeJoint Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            instance.SendMessageUpwards((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = instance;

            ActivateTrigger();
        }
    }
}
