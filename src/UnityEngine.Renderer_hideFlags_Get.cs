/*
 * Reads the hideFlags value of an incoming Renderer and stores it in the block's output variable,
 * where the HideFlags enum is boxed. A null, destroyed or wrong-typed input sets an error message
 * and raises the Error trigger instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Renderer"), ObsoleteAttribute, VisualLogicBlock("hideFlags", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    public class RendererhideFlagsGet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(HideFlags), Name="hideFlags")]
        public Variable hideflagsOut;

        [EntryTrigger]
        public void In()
        {
            bool expected = true;
            // The as cast yields null for a value of the wrong type, so that case joins the
            // missing-input case.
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
                // The HideFlags value is boxed into Value before the trigger fires.
                this.hideflagsOut.Value = target.hideFlags;
                base.ActivateTrigger();
            }
        }

        /// <summary>
        /// Registers the triggers; "Error" has to match the name that In raises.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }
}
