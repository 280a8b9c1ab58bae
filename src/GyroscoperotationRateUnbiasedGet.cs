/*
 * Copies the unbiased rotation rate vector of a Gyroscope from the input variable into
 * rotationrateunbiasedOut, then continues the flow with the unnamed ActivateTrigger call. When the
 * input holds no Gyroscope, the message is written and Error fires instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rotationRateUnbiased", "UnityEngine/Gyroscope", ParentName = "Gyroscope Get")]
    [VisualLogicBlockDescription("Return rotationRateUnbiased (Vector3) property of Gyroscope")]
    public class GyroscoperotationRateUnbiasedGet : LogicBlock
    {
        public Variable GyroscopeIn;
        public Variable rotationrateunbiasedOut;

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
            UnityEngine.Gyroscope gyroscope = GyroscopeIn.Value as UnityEngine.Gyroscope;
            // Covers both a null input and a value of another type, since the as cast turns either
            // into null.
            if (gyroscope == null)
            {
                errorMessage.Value = "Gyroscope is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                rotationrateunbiasedOut.Value = gyroscope.rotationRateUnbiased;
                ActivateTrigger();
            }
        }
    }
}
