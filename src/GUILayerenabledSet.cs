/*
 * Sets the enabled flag of a GUILayer from enabledIn and passes the same layer on through
 * GUILayerOut, so further blocks can chain on it. In validates the layer, then writes the flag,
 * publishes the layer and fires the success trigger, in that order.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [System.Obsolete]
    [VisualLogicBlockDescriptionAttribute("Sets enabled (Boolean) property of GUILayer")]
    [VisualLogicBlockAttribute("enabled", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Set")]
    public class GUILayerenabledSet : LogicBlock
    {
        public Variable GUILayerIn;
        [ParameterAttribute(VariableType.Input, typeof(System.Boolean), Name = "enabled")]
        public Variable enabledIn;
        public Variable GUILayerOut;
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

                // Unboxing to bool throws if enabledIn holds null or a non-bool value. The
                // exception leaves GUILayerOut unset and fires no trigger.
                objGUILayer.enabled = (bool)this.enabledIn.Value;
                this.GUILayerOut.Value = objGUILayer;
                this.ActivateTrigger();
                return;
            }

        }
    }
}
