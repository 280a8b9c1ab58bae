/*
 * Exposes Component.SendMessage(string, object) for a HingeJoint as a visual logic block, the
 * variant without an options input. In invokes the named method with value on every MonoBehaviour
 * of the joint's GameObject, echoes both inputs, sets result to the joint and then calls the
 * no-argument ActivateTrigger. A missing or non-joint instance sets errorMessage and fires Error
 * instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete]
    [VisualLogicBlockDescription(@"HingeJoint.SendMessage()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
    public class HingeJointSendMessageDo1 : LogicBlock
    {

        public Variable HingeJointIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]

        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name = "value")]

        public Variable valueOut;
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
            // Without options, this overload uses Unity's default of RequireReceiver, so a method
            // name that no component defines produces an error log.
            instance.SendMessage((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // result carries the joint itself, since SendMessage has no return value.
            result.Value = instance;

            ActivateTrigger();
        }
    }
}
