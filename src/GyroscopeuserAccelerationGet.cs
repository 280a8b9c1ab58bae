/*
 * Copies the user acceleration vector of a Gyroscope from the input variable into
 * useraccelerationOut and continues the flow; with no Gyroscope it writes the error message and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("userAcceleration", "UnityEngine/Gyroscope", ParentName = "Gyroscope Get")]
    [VisualLogicBlockDescription("Return userAcceleration (Vector3) property of Gyroscope")]
    public class GyroscopeuserAccelerationGet : LogicBlock
    {
        public Variable GyroscopeIn;
        public Variable useraccelerationOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the Exit and Error triggers that In chooses between; the success path calls
        /// ActivateTrigger with no name.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Gyroscope gyroscope = GyroscopeIn.Value as UnityEngine.Gyroscope;
            if (gyroscope == null)
            {
                errorMessage.Value = "Gyroscope is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                useraccelerationOut.Value = gyroscope.userAcceleration;
                ActivateTrigger();
            }
        }
    }
}
