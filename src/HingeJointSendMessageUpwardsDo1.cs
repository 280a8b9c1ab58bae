/*
 * Exposes Component.SendMessageUpwards(string, object) for a HingeJoint as a visual logic block.
 * In invokes the named method with value on every MonoBehaviour of the joint's GameObject and its
 * ancestors. It then echoes methodName and value, stores the joint in result and calls the
 * no-argument ActivateTrigger. A missing or non-joint instance sets errorMessage and fires Error
 * instead.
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

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    public class HingeJointSendMessageUpwardsDo1 : LogicBlock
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
        /// <summary>
        /// result has no Parameter attribute and receives the joint instance.
        /// </summary>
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
            // With no options, Unity uses RequireReceiver, so an error is logged when no component
            // on the object or its ancestors defines the method.
            instance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = instance;

            ActivateTrigger();
        }
    }
}
