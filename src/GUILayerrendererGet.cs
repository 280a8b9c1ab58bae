/*
 * Publishes the renderer reference of a GUILayer on rendererOut. In is the single entry: it casts
 * GUILayerIn and sends a null or wrong-typed value to Error with a message. For a valid layer it
 * writes the output and then fires the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [System.Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of GUILayer")]
    [VisualLogicBlockAttribute("renderer", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    public class GUILayerrendererGet : LogicBlock
    {
        public Variable GUILayerIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.Renderer), Name = "renderer")]
        public Variable rendererOut;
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

                // This line runs only for a live layer. The property is read once per run and is
                // not cached.
                this.rendererOut.Value = objGUILayer.renderer;
                this.ActivateTrigger();
                return;
            }

        }
    }
}
