/*
 * Takes a Renderer from its input variable and writes that renderer's audio property, an
 * AudioSource, to its output. A null or non-Renderer input produces an error message on the Error
 * trigger instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [ObsoleteAttribute, VisualLogicBlockDescription("Return audio (AudioSource) property of Renderer"), VisualLogicBlock("audio", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    public class RendereraudioGet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(AudioSource), Name="audio")]
        public Variable audioOut;

        [EntryTrigger]
        public void In()
        {
            bool expected = true;
            // The as cast turns a value of the wrong type into null, so it is reported like a
            // missing Renderer.
            Renderer target = this.RendererIn.Value as Renderer;
            // Unity's overloaded comparison also treats a destroyed Renderer as null here.
            bool flag = target != null;
            if (!flag)
            {
                this.errorMessage.Value = (object) "Renderer is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag == expected)
            {
                // The output is assigned before the trigger is raised, so it already holds the
                // value when the trigger fires.
                this.audioOut.Value = target.audio;
                base.ActivateTrigger();
            }
        }

        /// <summary>
        /// Declares the Exit and Error triggers that In can raise.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }
}
