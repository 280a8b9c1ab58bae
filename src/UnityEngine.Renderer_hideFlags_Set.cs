/*
 * Assigns a HideFlags value from one input variable to the Renderer from another. It then passes
 * that same Renderer on through RendererOut and raises the success trigger. A null, destroyed or
 * wrong-typed Renderer sets an error message and raises Error, and the renderer is left untouched.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [ObsoleteAttribute, VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Renderer"), VisualLogicBlock("hideFlags", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Set")]
    public class RendererhideFlagsSet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;
        [Parameter(VariableType.In, typeof(HideFlags), Name="hideFlags")]
        public Variable hideFlagsIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(Renderer), Name="Renderer")]
        public Variable RendererOut;

        [EntryTrigger]
        public void In()
        {
            bool expected = true;
            // The as cast gives null for a non-Renderer value, so such a value is reported as a
            // missing Renderer.
            Renderer target = this.RendererIn.Value as Renderer;
            // Unity's != overload also treats a destroyed Renderer as null here.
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
                    // Unboxing to HideFlags throws if the input holds null or any other boxed
                    // type, and nothing on the renderer changes when that happens.
                    target.hideFlags = (HideFlags) this.hideFlagsIn.Value;
                    // The same instance, now updated, is forwarded, so later blocks see the new
                    // flags.
                    this.RendererOut.Value = target;
                    base.ActivateTrigger();
                }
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
