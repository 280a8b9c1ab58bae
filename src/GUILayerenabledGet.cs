/*
 * Reports whether a GUILayer is enabled by copying its enabled flag into enabledOut, which is
 * declared as a Boolean output. In rejects a missing or non-GUILayer input through the Error
 * trigger before it reads the flag.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [System.Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return enabled (Boolean) property of GUILayer")]
    [VisualLogicBlockAttribute("enabled", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    public class GUILayerenabledGet : LogicBlock
    {
        public Variable GUILayerIn;
        [ParameterAttribute(VariableType.Output, typeof(System.Boolean), Name = "enabled")]
        public Variable enabledOut;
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

                // The flag is read at the moment In runs. Later changes to the layer are not
                // reflected until In is triggered again.
                this.enabledOut.Value = objGUILayer.enabled;
                this.ActivateTrigger();
                return;
            }

        }
    }
}
