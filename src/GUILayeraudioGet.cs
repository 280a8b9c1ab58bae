/*
 * Exposes the audio source attached to a GUILayer as a block output. The layer arrives through
 * GUILayerIn and In validates it. Each run makes exactly one ActivateTrigger call: Error with a
 * message, or the success trigger once audioOut holds the value.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of GUILayer")]
    [VisualLogicBlockAttribute("audio", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    [System.Obsolete]
    public class GUILayeraudioGet : LogicBlock
    {
        public Variable GUILayerIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.AudioSource), Name = "audio")]
        public Variable audioOut;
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
            // UnityEngine.Object overloads !=, so a GUILayer that has been destroyed counts as
            // null here and ends on the Error path.
            var objGUILayerIsNotNull = (objGUILayer != null);
            if (!objGUILayerIsNotNull)
            {
                this.errorMessage.Value = "GUILayer is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            if (objGUILayerIsNotNull == true)
            {

                this.audioOut.Value = objGUILayer.audio;
                this.ActivateTrigger();
                return;
            }

        }
    }
}
