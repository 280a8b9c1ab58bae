/*
 * Exposes Component.SendMessage(string, object, SendMessageOptions) for a HingeJoint as a visual
 * logic block. In calls the named method, passing value, on every MonoBehaviour of the joint's
 * GameObject. It then echoes methodName, value and options, sets result to the joint itself and
 * ends through the no-argument ActivateTrigger. If the instance input is absent or not a
 * HingeJoint, errorMessage is set and Error fires without sending.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete]
    [VisualLogicBlock("SendMessage", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
    [VisualLogicBlockDescription(@"HingeJoint.SendMessage()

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
    public class HingeJointSendMessageDo : LogicBlock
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
        /// <summary>
        /// result has no Parameter attribute. Because SendMessage returns nothing, it holds the
        /// HingeJoint instance rather than a return value.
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
            // The options value is unboxed, so a null options input throws. With RequireReceiver,
            // Unity logs an error when no component has the method.
            instance.SendMessage((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = instance;

            ActivateTrigger();
        }
    }
}
