/*
 * Exposes Component.SendMessageUpwards(string, object, SendMessageOptions) for a HingeJoint as a
 * visual logic block. In calls the named method with value on every MonoBehaviour of the joint's
 * GameObject and of each of its ancestors. It then echoes methodName, value and options, stores
 * the joint in result and ends with the no-argument ActivateTrigger. A missing or non-joint
 * instance sets errorMessage, fires Error and returns before sending.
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
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    public class HingeJointSendMessageUpwardsDo : LogicBlock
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
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]

        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as HingeJoint maps both an empty input and a value of another type to null. Both
            // share the NULL message and leave every output unchanged.
            HingeJoint instance = HingeJointIn.Value as HingeJoint;
            if (instance == null)
            {
                errorMessage.Value = "HingeJoint Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // optionsIn is unboxed, so a null options value throws before any message is sent.
            instance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result holds the joint itself because SendMessageUpwards returns nothing.
            result.Value = instance;

            ActivateTrigger();
        }
    }
}
