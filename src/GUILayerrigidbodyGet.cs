/*
 * Takes a GUILayer from GUILayerIn and outputs its rigidbody reference on rigidbodyOut. Each In
 * call makes one decision on the cast input and fires one trigger: Error after setting
 * errorMessage, or success after setting rigidbodyOut.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [System.Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of GUILayer")]
    [VisualLogicBlockAttribute("rigidbody", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    public class GUILayerrigidbodyGet : LogicBlock
    {
        public Variable GUILayerIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;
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
            // Any input that is not a GUILayer, including null, becomes null here instead of
            // raising the InvalidCastException a direct cast would throw.
            var objGUILayer = (this.GUILayerIn.Value as UnityEngine.GUILayer);
            var objGUILayerIsNotNull = (objGUILayer != null);
            if (!objGUILayerIsNotNull)
            {
                // The fixed text does not distinguish a null input from one of the wrong type.
                this.errorMessage.Value = "GUILayer is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            if (objGUILayerIsNotNull == true)
            {

                this.rigidbodyOut.Value = objGUILayer.rigidbody;
                this.ActivateTrigger();
                return;
            }

        }
    }
}
