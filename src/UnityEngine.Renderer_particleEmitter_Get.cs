/*
 * Reads the particleEmitter property, a ParticleEmitter, of an incoming Renderer into the block's
 * output variable and then raises the success trigger. When the input is null, destroyed or of the
 * wrong type, the block writes "Renderer is NULL" and raises Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [ObsoleteAttribute, VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Renderer"), VisualLogicBlock("particleEmitter", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    public class RendererparticleEmitterGet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(ParticleEmitter), Name="particleEmitter")]
        public Variable particleemitterOut;

        [EntryTrigger]
        public void In()
        {
            bool expected = true;
            // A non-Renderer value becomes null through the as cast, which merges it with the
            // unset-input case.
            Renderer target = this.RendererIn.Value as Renderer;
            // Unity overloads != for its objects, so a destroyed Renderer also counts as null
            // here.
            bool flag = target != null;
            if (!flag)
            {
                this.errorMessage.Value = (object) "Renderer is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag == expected)
            {
                // The output is assigned only after target has been checked, and before the
                // trigger fires.
                this.particleemitterOut.Value = target.particleEmitter;
                base.ActivateTrigger();
            }
        }

        /// <summary>
        /// Registers the Exit and Error triggers that In raises.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }
}
