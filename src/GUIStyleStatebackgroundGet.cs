/*
 * Reads the background texture of a GUIStyleState from GUIStyleStateIn into backgroundOut. In
 * switches on whether the cast input is non-null. True writes the texture and fires the success
 * trigger; false writes an error message and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockDescriptionAttribute("Return background (Texture2D) property of GUIStyleState")]
    [VisualLogicBlockAttribute("background", "UnityEngine/GUIStyleState", ParentName = "GUIStyleState Get")]
    public class GUIStyleStatebackgroundGet : LogicBlock
    {
        public Variable GUIStyleStateIn;
        public Variable backgroundOut;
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
            // Switching on a bool gives the same two outcomes as an if/else. The break after each
            // case ends In, since nothing follows the switch.
            switch (objGUIStyleState != null)
            {
                default: return;
                case true:
                {
                    this.backgroundOut.Value = objGUIStyleState.background;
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
