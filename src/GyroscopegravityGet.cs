/*
 * Copies the gravity vector of a Gyroscope from the input variable to the output variable, then
 * continues the flow through the unnamed ActivateTrigger call.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("gravity", "UnityEngine/Gyroscope", ParentName = "Gyroscope Get")]
    [VisualLogicBlockDescription("Return gravity (Vector3) property of Gyroscope")]
    public class GyroscopegravityGet : LogicBlock
    {
        public Variable GyroscopeIn;
        public Variable gravityOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Both outgoing triggers are registered here; In fires Error by name when the input is
            // missing and calls ActivateTrigger without a name on success.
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
                gravityOut.Value = gyroscope.gravity;
                ActivateTrigger();
            }
        }
    }
}
