/*
 * Exposes the ParticleSystem on the GameObject of a GUIText through particlesystemOut. In casts
 * GUITextIn with as: a null, destroyed or differently typed value sets errorMessage and fires
 * Error. Otherwise the property is copied to the output and the default trigger fires.
 */
#pragma warning disable 0108

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleSystem", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
    [VisualLogicBlockDescription(@"Return particleSystem (ParticleSystem) property of GUIText")]
    public class GUITextparticleSystemGet : LogicBlock
    {
        public Variable GUITextIn;

        [Parameter(VariableType.Output, typeof(ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool myTRUE = true;
            GUIText myGUIText = GUITextIn.Value as GUIText;

            if (myGUIText == null)
            {
                errorMessage.Value = "GUIText is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (myGUIText != null == myTRUE)
            {
                // The property is read from the owning GameObject, so an object without a
                // ParticleSystem yields null and still exits normally.
                particlesystemOut.Value = myGUIText.particleSystem;
                ActivateTrigger();
            }
        }
    }
}
