/*
 * Copies the textColor of a GUIStyleState into textcolorOut. The state comes from GUIStyleStateIn.
 * A null or non-GUIStyleState input is reported through errorMessage and the Error trigger; a
 * valid one produces the colour and the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockDescriptionAttribute("Return textColor (Color) property of GUIStyleState")]
    [VisualLogicBlockAttribute("textColor", "UnityEngine/GUIStyleState", ParentName = "GUIStyleState Get")]
    public class GUIStyleStatetextColorGet : LogicBlock
    {
        public Variable GUIStyleStateIn;
        public Variable textcolorOut;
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
                    // Color is a struct, so the output receives a copy, and altering it later does
                    // not change the style state.
                    this.textcolorOut.Value = objGUIStyleState.textColor;
                    this.ActivateTrigger();
                }
                break;
                case false:
                {
                    // This text is written only here, so a later successful run leaves it in
                    // place.
                    this.errorMessage.Value = "GUIStyleState is NULL";
                    this.ActivateTrigger("Error");
                }
                break;
            }

        }
    }
}
