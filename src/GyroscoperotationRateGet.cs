/*
 * Copies the rotation rate vector of a Gyroscope held in the input variable to rotationrateOut and
 * continues the flow; a missing Gyroscope sets the error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rotationRate", "UnityEngine/Gyroscope", ParentName = "Gyroscope Get")]
    [VisualLogicBlockDescription("Return rotationRate (Vector3) property of Gyroscope")]
    public class GyroscoperotationRateGet : LogicBlock
    {
        public Variable GyroscopeIn;
        public Variable rotationrateOut;

        /// <summary>
        /// This block writes this output only on the null branch and never clears it on success.
        /// </summary>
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
            // A null value and a non-Gyroscope value both end up null here.
            UnityEngine.Gyroscope gyroscope = GyroscopeIn.Value as UnityEngine.Gyroscope;
            if (gyroscope == null)
            {
                errorMessage.Value = "Gyroscope is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                rotationrateOut.Value = gyroscope.rotationRate;
                ActivateTrigger();
            }
        }
    }
}
