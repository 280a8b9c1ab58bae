/*
 * Reads the particleSystem property, a ParticleSystem, of an incoming Renderer and forwards it
 * through the block's output variable with the success trigger. A null, destroyed or wrong-typed
 * input sets an error message and raises Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Renderer"), VisualLogicBlock("particleSystem", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    public class RendererparticleSystemGet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(ParticleSystem), Name="particleSystem")]
        public Variable particlesystemOut;

        [EntryTrigger]
        public void In()
        {
            bool expected = true;
            // The as cast gives null for a value that is not a Renderer, so that value is reported
            // as missing.
            Renderer target = this.RendererIn.Value as Renderer;
            // Unity's overloaded != also treats a destroyed Renderer as null.
            bool flag = target != null;
            if (!flag)
            {
                this.errorMessage.Value = (object) "Renderer is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag == expected)
            {
                // The property is read only after the null check, and the output is filled before
                // the trigger fires.
                this.particlesystemOut.Value = target.particleSystem;
                base.ActivateTrigger();
            }
        }

        /// <summary>
        /// Registers both triggers; the "Error" name must match the one that In raises.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }
}
