/*
 * Copies the attitude quaternion of a Gyroscope held in the input variable into the output
 * variable. Without a Gyroscope, the error message is set and Error fires; otherwise the unnamed
 * ActivateTrigger call continues the flow.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("attitude", "UnityEngine/Gyroscope", ParentName = "Gyroscope Get")]
    [VisualLogicBlockDescription("Return attitude (Quaternion) property of Gyroscope")]
    public class GyroscopeattitudeGet : LogicBlock
    {
        public Variable GyroscopeIn;
        public Variable attitudeOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast gives null both for a null value and for a non-Gyroscope object, so one
            // check covers both cases.
            UnityEngine.Gyroscope gyroscope = GyroscopeIn.Value as UnityEngine.Gyroscope;
            if (gyroscope == null)
            {
                errorMessage.Value = "Gyroscope is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                attitudeOut.Value = gyroscope.attitude;
                ActivateTrigger();
            }
        }
    }
}
