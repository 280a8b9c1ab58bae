/*
 * Reads the updateInterval of a Gyroscope into updateintervalOut. In casts GyroscopeIn and
 * branches on the null test. A missing or wrong-typed input gets Error with a fixed message;
 * otherwise the value is stored and the success trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockDescriptionAttribute("Return updateInterval (Single) property of Gyroscope")]
    [VisualLogicBlockAttribute("updateInterval", "UnityEngine/Gyroscope", ParentName = "Gyroscope Get")]
    public class GyroscopeupdateIntervalGet : LogicBlock
    {
        public Variable GyroscopeIn;
        public Variable updateintervalOut;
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
                    // The float is read once per run, and the output holds that snapshot until In
                    // runs again.
                    this.updateintervalOut.Value = objGyroscope.updateInterval;
                    this.ActivateTrigger();
                }
                break;
                case false:
                {
                    // The message is identical whether the input was null or another type.
                    this.errorMessage.Value = "Gyroscope is NULL";
                    this.ActivateTrigger("Error");
                }
                break;
            }

        }
    }
}
