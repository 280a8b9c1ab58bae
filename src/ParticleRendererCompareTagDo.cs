/*
 * Wraps a ParticleRenderer tag comparison as a visual logic block. In reads the renderer and the
 * tag from the input variables, stores the Boolean outcome in result, copies the tag to tagOut and
 * then fires one of two branches. OnInitializeDefaultData registers the TRUE and FALSE triggers
 * that In later chooses between.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(@"ParticleRenderer.CompareTag()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [VisualLogicBlockAttribute("CompareTag", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [System.Obsolete]
    public class ParticleRendererCompareTagDo : LogicBlock
    {
        public Variable ParticleRendererIn;
        [ParameterAttribute(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.In, typeof(System.String), Name = "tag")]
        public Variable tagIn;
        [ParameterAttribute(VariableType.Out, typeof(System.String), Name = "tag")]
        public Variable tagOut;
        [ParameterAttribute(VariableType.Out, typeof(System.Boolean), Name = "result")]
        public Variable result;
     
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // This is a direct cast rather than as, so an input holding another type throws
            // InvalidCastException before any output is written.
            ParticleRenderer particlerendererIn = (ParticleRenderer)ParticleRendererIn.Value;
            result.Value = particlerendererIn.CompareTag((string)tagIn.Value);
            tagOut.Value = tagIn.Value;
            // The branch reads back the boxed result just stored. A match calls the parameterless
            // ActivateTrigger, and a mismatch fires FALSE.
            if((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
            ActivateTrigger("FALSE");
            }
        }
    }
}
