/*
 * Outputs the transform of a GUILayer on transformOut. If the cast GUILayerIn is null or refers to
 * a destroyed layer, In stops with a message and the Error trigger. Otherwise it copies the
 * transform reference out and fires the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [System.Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of GUILayer")]
    [VisualLogicBlockAttribute("transform", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    public class GUILayertransformGet : LogicBlock
    {
        public Variable GUILayerIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.Transform), Name = "transform")]
        public Variable transformOut;
        [ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Error is registered beside Exit so the null branch in In has a named trigger to
            // fire.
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

                // Nothing from GUILayerIn is passed through on this path; only the transform
                // reaches an output.
                this.transformOut.Value = objGUILayer.transform;
                this.ActivateTrigger();
                return;
            }

        }
    }
}
