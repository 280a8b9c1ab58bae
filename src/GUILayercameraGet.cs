/*
 * Reads the camera reference of a GUILayer and writes it to cameraOut for downstream blocks.
 * GUILayerIn is validated before any output is touched, so on the Error route cameraOut keeps
 * whatever it held before.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of GUILayer")]
    [VisualLogicBlockAttribute("camera", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    [System.Obsolete]
    public class GUILayercameraGet : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable cameraOut;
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

                // This line runs only when the input was a live GUILayer. The error message is not
                // cleared here, so text from an earlier failed run stays in errorMessage.
                this.cameraOut.Value = objGUILayer.camera;
                this.ActivateTrigger();
                return;
            }

        }
    }
}
