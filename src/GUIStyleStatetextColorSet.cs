/*
 * Sets the textColor of a GUIStyleState from textColorIn and passes the modified state out on
 * GUIStyleStateOut for chaining. In checks the state, unboxes the colour, assigns it, forwards the
 * state and fires the success trigger. A null state ends at Error, and the only output written is
 * errorMessage.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockDescriptionAttribute("Sets textColor (Color) property of GUIStyleState")]
    [VisualLogicBlockAttribute("textColor", "UnityEngine/GUIStyleState", ParentName = "GUIStyleState Set")]
    public class GUIStyleStatetextColorSet : LogicBlock
    {
        public Variable GUIStyleStateIn;
        public Variable textColorIn;
        public Variable GUIStyleStateOut;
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
            var objGUIStyleState = (this.GUIStyleStateIn.Value as UnityEngine.GUIStyleState);
            switch (objGUIStyleState != null)
            {
                default: return;
                case true:
                {
                    // Unboxing to Color throws if textColorIn is null or holds another type, which
                    // stops In before the output write or the trigger.
                    objGUIStyleState.textColor = (UnityEngine.Color)this.textColorIn.Value;
                    this.GUIStyleStateOut.Value = objGUIStyleState;
                    this.ActivateTrigger();
                }
                break;
                case false:
                {
                    this.errorMessage.Value = "GUIStyleState is NULL";
                    this.ActivateTrigger("Error");
                }
                break;
            }

        }
    }
}
