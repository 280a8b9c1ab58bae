/*
 * Reads the rigidbody property, inherited from Component, of a particle system renderer. The block
 * is marked Obsolete; each entry call checks the renderer input and either outputs the property's
 * value and continues or sets an error message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of ParticleSystemRenderer")]
    [VisualLogicBlock("rigidbody", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    [Obsolete]
    public class ParticleSystemRendererrigidbodyGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;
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
            bool assert = true;
            // An input of any other type fails the as cast just as a missing one does.
            var CastParticleSystemRendererIn = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
            bool assertNotEqualToNull = CastParticleSystemRendererIn != null;
            if(!assertNotEqualToNull)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if(assertNotEqualToNull == assert)
            {
                // The renderer is cast to Component to reach this inherited property; its value
                // goes out before the trigger fires.
                rigidbodyOut.Value = (CastParticleSystemRendererIn as Component).rigidbody;
                ActivateTrigger();
            }
        }
    }
}
