/*
 * Exposes Component.SendMessage(string, SendMessageOptions) for a HingeJoint as a visual logic
 * block. In calls the named method without a value on every MonoBehaviour of the joint's
 * GameObject under the given options. It then echoes methodName and options, sets result to the
 * joint and ends with the no-argument ActivateTrigger. A missing or non-joint instance sets
 * errorMessage and fires Error instead.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    public class HingeJointSendMessageDo3 : LogicBlock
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
        /// <summary>
        /// result has no Parameter attribute, and In fills it with the joint instance.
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
            // optionsIn is unboxed to SendMessageOptions, so it must hold that enum.
            // DontRequireReceiver silences the error Unity logs when no component defines the
            // method.
            instance.SendMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = instance;

            ActivateTrigger();
        }
    }
}
