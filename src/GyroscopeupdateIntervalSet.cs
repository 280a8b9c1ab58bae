/*
 * Writes a new updateInterval to a Gyroscope from updateIntervalIn and passes the gyroscope on
 * through GyroscopeOut. In checks the gyroscope, unboxes the interval, assigns it, forwards the
 * object and fires the success trigger. A null gyroscope goes to Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockDescriptionAttribute("Sets updateInterval (Single) property of Gyroscope")]
    [VisualLogicBlockAttribute("updateInterval", "UnityEngine/Gyroscope", ParentName = "Gyroscope Set")]
    public class GyroscopeupdateIntervalSet : LogicBlock
    {
        public Variable GyroscopeIn;
        public Variable updateIntervalIn;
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
                    // Unboxing demands an exact boxed float: 0.5f works, but a boxed double 0.5 or
                    // int 1 throws InvalidCastException. In that case GyroscopeOut stays unset and
                    // no trigger fires.
                    objGyroscope.updateInterval = (float)this.updateIntervalIn.Value;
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
