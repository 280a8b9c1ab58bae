/*
 * Reads the particleSystem property of an OcclusionArea input into particlesystemOut; unlike the
 * other OcclusionArea blocks here, it carries no Obsolete attribute. In fires Error with a fixed
 * message when the input is not a live OcclusionArea. Otherwise it stores the value and fires the
 * parameterless trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleSystem", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of OcclusionArea")]
    public class OcclusionAreaparticleSystemGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.Output, typeof(ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }
        [EntryTrigger]
        public void In()
        {
            object val = OcclusionAreaIn.Value as OcclusionArea;
            // Null, a value of another type and a destroyed object all fail this test and end on
            // Error.
            if (val as OcclusionArea == null)
            {
                errorMessage.Value = "OcclusionArea is NULL";
                ActivateTrigger("Error");
                return;
            }
            particlesystemOut.Value = (OcclusionAreaIn.Value as OcclusionArea).particleSystem;
            ActivateTrigger();
        }
    }
}
