/*
 * Sets the tag of the Renderer from one input to the string from another. It then forwards that
 * Renderer through RendererOut and raises the success trigger. A null, destroyed or wrong-typed
 * Renderer writes an error message and raises Error, and no tag is written.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlockDescription("Sets tag (String) property of Renderer"), ObsoleteAttribute, VisualLogicBlock("tag", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Set")]
    public class RenderertagSet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;
        [Parameter(VariableType.In, typeof(string), Name="tag")]
        public Variable tagIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(Renderer), Name="Renderer")]
        public Variable RendererOut;

        [EntryTrigger]
        public void In()
        {
            bool expected = true;
            // The as cast turns a value of another type into null, so it is handled like a missing
            // Renderer.
            Renderer target = this.RendererIn.Value as Renderer;
            // Unity's overloaded != also treats a destroyed Renderer as null.
            bool flag = target != null;
            if (!flag)
            {
                this.errorMessage.Value = (object) "Renderer is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                if (flag == expected)
                {
                    // A non-string input throws InvalidCastException before the tag changes, while
                    // a null input passes through the cast unchanged.
                    target.tag = (string) this.tagIn.Value;
                    // The same, already retagged instance is forwarded to later blocks.
                    this.RendererOut.Value = target;
                    base.ActivateTrigger();
                }
            }
        }

        /// <summary>
        /// Registers the Exit and Error triggers that In can raise.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }
}
