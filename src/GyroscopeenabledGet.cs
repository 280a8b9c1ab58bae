/*
 * Reads whether a Gyroscope is enabled and writes the flag to enabledOut. The gyroscope arrives on
 * GyroscopeIn and In tests it against null. If it is missing or of another type, In fires Error
 * with a message; otherwise it stores the flag and fires the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockDescriptionAttribute("Return enabled (Boolean) property of Gyroscope")]
    [VisualLogicBlockAttribute("enabled", "UnityEngine/Gyroscope", ParentName = "Gyroscope Get")]
    public class GyroscopeenabledGet : LogicBlock
    {
        public Variable GyroscopeIn;
        [ParameterAttribute(VariableType.Output, typeof(System.Boolean), Name = "enabled")]
        public Variable enabledOut;
        [ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        [EntryTriggerAttribute]
        public void In()
        {
            var objGyroscope = (this.GyroscopeIn.Value as UnityEngine.Gyroscope);
            switch (objGyroscope != null)
            {
                default: return;
                case true:
                {
                    // The flag is sampled when In runs and does not track later changes to the
                    // gyroscope.
                    this.enabledOut.Value = objGyroscope.enabled;
                    this.ActivateTrigger();
                }
                break;
                case false:
                {
                    this.errorMessage.Value = "Gyroscope is NULL";
                    this.ActivateTrigger("Error");
                }
                break;
            }

        }
    }
}
