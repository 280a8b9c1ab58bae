/*
 * Turns a Gyroscope on or off from the Boolean on enabledIn and forwards the gyroscope on
 * GyroscopeOut. In validates GyroscopeIn, writes the flag, publishes the gyroscope and fires the
 * success trigger. An invalid gyroscope sends control to Error with a message instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockDescriptionAttribute("Sets enabled (Boolean) property of Gyroscope")]
    [VisualLogicBlockAttribute("enabled", "UnityEngine/Gyroscope", ParentName = "Gyroscope Set")]
    public class GyroscopeenabledSet : LogicBlock
    {
        public Variable GyroscopeIn;
        [ParameterAttribute(VariableType.Input, typeof(System.Boolean), Name = "enabled")]
        public Variable enabledIn;
        public Variable GyroscopeOut;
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
                    // The unboxing cast needs a boxed bool. A null enabledIn raises
                    // NullReferenceException and another type raises InvalidCastException; in both
                    // cases GyroscopeOut is not written and no trigger fires.
                    objGyroscope.enabled = (bool)this.enabledIn.Value;
                    this.GyroscopeOut.Value = objGyroscope;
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
