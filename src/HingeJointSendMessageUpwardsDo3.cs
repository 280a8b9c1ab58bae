/*
 * Exposes Component.SendMessageUpwards(string, SendMessageOptions) for a HingeJoint as a visual
 * logic block. In calls the named method without a value on every MonoBehaviour of the joint's
 * GameObject and its ancestors under the given options. It then echoes methodName and options,
 * stores the joint in result and calls the no-argument ActivateTrigger. A missing or non-joint
 * instance sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
    [VisualLogicBlockDescription(@"HingeJoint.SendMessageUpwards()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    public class HingeJointSendMessageUpwardsDo3 : LogicBlock
    {

        public Variable HingeJointIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]

        public Variable methodNameOut;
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
            HingeJoint instance = HingeJointIn.Value as HingeJoint;
            if (instance == null)
            {
                errorMessage.Value = "HingeJoint Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // optionsIn is unboxed, so it must hold a SendMessageOptions value.
            // DontRequireReceiver suppresses the error Unity logs when no receiver is found.
            instance.SendMessageUpwards((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result is set to the joint because SendMessageUpwards has no return value.
            result.Value = instance;

            ActivateTrigger();
        }
    }
}
