/*
 * Sets the name of the Renderer from one input to the string from another, forwards that Renderer
 * through RendererOut and raises the success trigger. A null, destroyed or wrong-typed Renderer
 * sets an error message and raises Error, and no name is written.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlockDescription("Sets name (String) property of Renderer"), VisualLogicBlock("name", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Set"), ObsoleteAttribute]
    public class RenderernameSet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;
        [Parameter(VariableType.In, typeof(string), Name="name")]
        public Variable nameIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(Renderer), Name="Renderer")]
        public Variable RendererOut;

        [EntryTrigger]
        public void In()
        {
            bool expected = true;
            // The as cast turns a non-Renderer value into null, so it takes the Error path.
            Renderer target = this.RendererIn.Value as Renderer;
            // Unity's != overload also treats a destroyed Renderer as null.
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
                    // A null input passes through the string cast and is assigned as null. A
                    // non-string value throws InvalidCastException before the name changes.
                    target.name = (string) this.nameIn.Value;
                    // The same, already renamed instance is forwarded to later blocks.
                    this.RendererOut.Value = target;
                    base.ActivateTrigger();
                }
            }
        }

        /// <summary>
        /// Registers the Exit and Error triggers raised by In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }
}
