/*
 * Exposes the single-argument Component.SendMessage(string) for a HingeJoint as a visual logic
 * block. In calls the named method with no value on every MonoBehaviour of the joint's GameObject,
 * echoes methodName, stores the joint in result and calls the no-argument ActivateTrigger. If the
 * instance input is missing or not a HingeJoint, it sets errorMessage and fires Error without
 * sending.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
    [System.Obsolete]
    [VisualLogicBlockDescription(@"HingeJoint.SendMessage()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    public class HingeJointSendMessageDo2 : LogicBlock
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
            HingeJoint instance = HingeJointIn.Value as HingeJoint;
            if (instance == null)
            {
                errorMessage.Value = "HingeJoint Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // This overload uses Unity's default RequireReceiver, so a method name with no
            // matching method logs an error.
            instance.SendMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = instance;

            ActivateTrigger();
        }
    }
}
