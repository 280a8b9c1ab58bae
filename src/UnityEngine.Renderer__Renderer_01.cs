/*
 * Reads the renderer property of an incoming Renderer and passes it on through the block's output
 * variable. A missing input sends an error message to the Error trigger instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [ObsoleteAttribute, VisualLogicBlockDescription("Return renderer (Renderer) property of Renderer"), VisualLogicBlock("renderer", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    public class RendererrendererGet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(Renderer), Name="renderer")]
        public Variable rendererOut;

        [EntryTrigger]
        public void In()
        {
            bool expected = true;
            // The as cast gives null both when no value is wired and when the value is not a
            // Renderer, so both cases take the Error path.
            Renderer target = this.RendererIn.Value as Renderer;
            // Unity's overloaded != also counts a destroyed Renderer as null.
            bool flag = target != null;
            if (!flag)
            {
                this.errorMessage.Value = (object) "Renderer is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag == expected)
            {
                // expected is always true, so this branch runs whenever target is non-null.
                this.rendererOut.Value = target.renderer;
                base.ActivateTrigger();
            }
        }

        /// <summary>
        /// Registers the output trigger names; "Error" must match the string that In passes to
        /// ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }
}
