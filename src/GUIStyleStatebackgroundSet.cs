/*
 * Assigns the Texture2D from backgroundIn to the background of a GUIStyleState and forwards the
 * same state object on GUIStyleStateOut. In performs the null test on the state, then the
 * assignment, the forward and the success trigger. A null state goes to Error with nothing
 * changed.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockDescriptionAttribute("Sets background (Texture2D) property of GUIStyleState")]
    [VisualLogicBlockAttribute("background", "UnityEngine/GUIStyleState", ParentName = "GUIStyleState Set")]
    public class GUIStyleStatebackgroundSet : LogicBlock
    {
        public Variable GUIStyleStateIn;
        public Variable backgroundIn;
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
                    // This is a reference cast, so a null backgroundIn passes through and sets
                    // background to null. A value of another type throws InvalidCastException
                    // before GUIStyleStateOut is written.
                    objGUIStyleState.background = (UnityEngine.Texture2D)this.backgroundIn.Value;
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
