/*
 * Reads the light component reference from a GUILayer and exposes it on lightOut. The input is
 * cast and tested for null. The result decides between the Error exit with a fixed message and the
 * success exit after the output write.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [System.Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return light (Light) property of GUILayer")]
    [VisualLogicBlockAttribute("light", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    public class GUILayerlightGet : LogicBlock
    {
        public Variable GUILayerIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.Light), Name = "light")]
        public Variable lightOut;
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
                // errorMessage is written only on this path, so after a successful run it may
                // still show text from an earlier failure.
                this.errorMessage.Value = "GUILayer is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            if (objGUILayerIsNotNull == true)
            {

                this.lightOut.Value = objGUILayer.light;
                this.ActivateTrigger();
                return;
            }

        }
    }
}
