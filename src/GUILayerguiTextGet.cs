/*
 * Returns the GUIText reference of a GUILayer through guitextOut. The block keeps no state between
 * runs beyond its Variable fields. Each call to In reads GUILayerIn afresh and branches to Error
 * or to success.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [System.Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of GUILayer")]
    [VisualLogicBlockAttribute("guiText", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    public class GUILayerguiTextGet : LogicBlock
    {
        public Variable GUILayerIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.GUIText), Name = "guiText")]
        public Variable guitextOut;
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
            // GUILayer derives from UnityEngine.Object, so this != uses Unity's overloaded
            // equality and a destroyed layer fails the test just like a missing one.
            var objGUILayerIsNotNull = (objGUILayer != null);
            if (!objGUILayerIsNotNull)
            {
                this.errorMessage.Value = "GUILayer is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            if (objGUILayerIsNotNull == true)
            {

                // This is assigned only after the null check, so on the Error path guitextOut is
                // left untouched.
                this.guitextOut.Value = objGUILayer.guiText;
                this.ActivateTrigger();
                return;
            }

        }
    }
}
