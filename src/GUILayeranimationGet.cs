/*
 * Reads the animation component reference of a GUILayer taken from an input variable and hands it
 * to an output variable. In checks the input first. If the check fails, it writes a message and
 * fires Error; otherwise it stores the result and fires the parameterless success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [System.Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of GUILayer")]
    [VisualLogicBlockAttribute("animation", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    public class GUILayeranimationGet : LogicBlock
    {
        public Variable GUILayerIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.Animation), Name = "animation")]
        public Variable animationOut;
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
            // The as cast turns a value of another type into null, so that value takes the same
            // error route as a missing one.
            var objGUILayer = (this.GUILayerIn.Value as UnityEngine.GUILayer);
            var objGUILayerIsNotNull = (objGUILayer != null);
            if (!objGUILayerIsNotNull)
            {
                this.errorMessage.Value = "GUILayer is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            if (objGUILayerIsNotNull == true)
            {

                this.animationOut.Value = objGUILayer.animation;
                this.ActivateTrigger();
                return;
            }

        }
    }
}
